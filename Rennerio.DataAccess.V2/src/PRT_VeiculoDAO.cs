/*
 * Queries PRT_VeiculoDTO records for a client through the session held by DataObject. It either
 * lists all of a client's vehicles or fetches one by integration code. The ISession constructor
 * lets a caller pass in its own session.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRT_VeiculoDAO : DataObject<PRT_VeiculoDTO>
    {
        public PRT_VeiculoDAO()
        { }

        public PRT_VeiculoDAO(ISession session) : base(session)
        {
        }

        public List<PRT_VeiculoDTO> retornaListaPorCodigoCliente(int codigoCliente)
        {
            return Sessao.QueryOver<PRT_VeiculoDTO>().Where(w => w.CodigoCliente == codigoCliente).List().ToList();
        }

        public PRT_VeiculoDTO retornaPorCodigoClienteECodigoIntegracao(int codigoCliente, int codigoIntegracao)
        {
            try
            {
                // Yields null when no vehicle has this client and integration code. Two or more
                // matches make SingleOrDefault throw, and the catch rewraps that error.
                return Sessao.QueryOver<PRT_VeiculoDTO>().Where(w => w.CodigoCliente == codigoCliente
                                                                    ).And(
                                                               u => u.CodigoIntegracao == codigoIntegracao).SingleOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao retornar a lista.", ex);
            }
        }
    }
}
