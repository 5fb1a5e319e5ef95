/*
 * Reads the facial and plate reader rows of one client through the session from the base class,
 * and closes that session on both the success and the failure path.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;

using Rennerio.Classes;
using Rennerio.DataAccess.Base;

using NHibernate;
using NHibernate.Criterion;

#endregion

namespace Rennerio.DataAccess
{
    public class PRO_LeitorFacialPlacaDAO : DominioDataAccess<PRO_LeitorFacialPlacaDTO>
    {
        /// <summary>
        /// Facial and plate readers for one client; an unknown client yields an empty list.
        /// </summary>
        public List<PRO_LeitorFacialPlacaDTO> RetornaListaPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = ObterSessao;
                List<PRO_LeitorFacialPlacaDTO> lista = sessao.QueryOver<PRO_LeitorFacialPlacaDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                // There is no finally block, so the session is closed here on success and again in
                // the catch on failure.
                FecharSessao();

                return lista;
            }
            catch (Exception excecao)
            {
                FecharSessao();
                // Rethrowing with "throw excecao" resets the stack trace to this method.
                throw excecao;
            }
        }
    }
}
