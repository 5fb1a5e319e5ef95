/*
 * Loads the plate readers stored under one client code through the base class session and returns
 * them as an unordered list, closing the session whether the query succeeds or fails.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRO_IntelbrasLPRDAO : DominioDataAccess<PRO_IntelbrasLPRDTO>
    {
        /// <summary>
        /// All plate readers of the client; the list is empty when there are none.
        /// </summary>
        public List<PRO_IntelbrasLPRDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;

                List<PRO_IntelbrasLPRDTO> listaRetorno = sessao.QueryOver<PRO_IntelbrasLPRDTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
                .List().ToList();

                return listaRetorno;
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                // This runs after ToList has already filled the list being returned, and also when
                // the query throws, so the session opened above is closed on both paths.
                FecharSessao();
            }
        }
    }
}
