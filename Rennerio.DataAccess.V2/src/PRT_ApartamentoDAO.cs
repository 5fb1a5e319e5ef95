/*
 * Fetches PRT_ApartamentoDTO records for a client, either all of them or the one with a given
 * integration code, via QueryOver on the inherited Sessao. The ISession constructor lets callers
 * supply the session used by the base class, and failures come back wrapped in a new Exception
 * holding the original.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRT_ApartamentoDAO : DataObject<PRT_ApartamentoDTO>
    {
        public PRT_ApartamentoDAO() { }
        public PRT_ApartamentoDAO(ISession session) : base(session) { }




        public List<PRT_ApartamentoDTO> RetornaApartamentoPorCliente(int pCodigoCliente)
        {
            try
            {
                var query = Sessao.QueryOver<PRT_ApartamentoDTO>().Where(u => u.CodigoCliente == pCodigoCliente);
                return query.List<PRT_ApartamentoDTO>().ToList();
            }
            catch (Exception e)
            {
                throw new Exception("Ocorreu um erro ao retornar a lista.", e);
            }
        }

        public PRT_ApartamentoDTO RetornaApartamentoPorCodigoClienteECodigoIntegracao(int codigoCliente, int codigoApartamento)
        {
            try
            {
                // The two filters are joined with AND; no match returns null, and if two
                // apartments of one client share a CodigoIntegracao, SingleOrDefault throws and
                // the catch rewraps it.
                var retorno = Sessao
                    .QueryOver<PRT_ApartamentoDTO>()
                    .Where(w => w.CodigoCliente == codigoCliente)
                    .And(u => u.CodigoIntegracao == codigoApartamento)
                    .SingleOrDefault();

                return retorno;
            }
            catch (Exception e)
            {
                throw new Exception("Ocorreu um erro ao retornar a lista.", e);
            }
        }
    }
}
