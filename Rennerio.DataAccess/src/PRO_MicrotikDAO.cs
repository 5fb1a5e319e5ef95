/*
 * Loads the Microtik records of one client through a QueryOver filtered on CodigoCliente, then
 * calls FecharSessao.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRO_MicrotikDAO : DominioDataAccess<PRO_MicrotikDTO>
    {
        /// <summary>
        /// Returns an empty list, not null, when the client has no records; a query failure is
        /// rethrown to the caller.
        /// </summary>
        public List<PRO_MicrotikDTO> RetornaListaMicrotikPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;

                List<PRO_MicrotikDTO> listaRetorno = sessao.QueryOver<PRO_MicrotikDTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
                .List().ToList();

                FecharSessao();

                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
