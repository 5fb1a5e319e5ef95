/*
 * Queries PRT_ResidenteDTO records through the session held by DataObject. The ISession
 * constructor hands a caller's session to the base, so this DAO can query within a session the
 * caller already has open. Lookups cover all residents of a client, the residents of one unit that
 * have a mobile number, or one resident by integration code.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRT_ResidenteDAO : DataObject<PRT_ResidenteDTO>
    {
        public PRT_ResidenteDAO()
        {

        }

        public PRT_ResidenteDAO(ISession session) : base(session)
        {
        }

        public List<PRT_ResidenteDTO> retornaListaPorUnidadeComTelefone(PRT_ApartamentoDTO unidadeDTO)
        {
            // Filters by client and unit, then AndNot(CelularUm == null) keeps only residents with
            // a first mobile number set. No other phone field is checked.
            return Sessao.QueryOver<PRT_ResidenteDTO>().Where(w => w.CodigoCliente == unidadeDTO.CodigoCliente).And(
                                                       a => a.CodigoUnidade == unidadeDTO.IDUnidade).AndNot(a => a.CelularUm == null
                                                        ).List().ToList();
        }


        public List<PRT_ResidenteDTO> retornaListaPorCodigoCliente(int codigoCliente)
        {
            return Sessao.QueryOver<PRT_ResidenteDTO>().Where(w => w.CodigoCliente == codigoCliente).List().ToList();
        }

        public PRT_ResidenteDTO retornaPorCodigoClienteECodigoIntegracao(int codigoCliente, int codigoApartamento)
        {
            try
            {
                // SingleOrDefault returns null when nothing matches and throws when more than one
                // row matches. The catch below wraps that failure like any other.
                return Sessao.QueryOver<PRT_ResidenteDTO>().Where(w => w.CodigoCliente == codigoCliente
                                                                    ).And(
                                                               u => u.CodigoIntegracao == codigoApartamento).SingleOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao retornar a lista.", ex);
            }
        }
    }
}
