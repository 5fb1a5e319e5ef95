/*
 * Returns the PRO_VNCDTO rows of one client. The session comes from ObterSessao and is closed in a
 * finally block, so it is released on success and on failure.
 */
#region Usings
using Rennerio.Classes;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Rennerio.DataAccess.Base;
#endregion

namespace Rennerio.DataAccess
{
    /// <summary>
    /// Camada de acesso a dados - VNC.
    /// </summary>
    public class PRO_VNCDAO : DominioDataAccess<PRO_VNCDTO>
    {
        #region Retorna lista de VNCS por cliente
        /// <summary>
        /// Retorna lista de VNCs por cliente
        /// </summary>
        public List<PRO_VNCDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = ObterSessao;

                // Exact match on CodigoCliente; a client with no rows gives an empty list.
                var l = sessao.QueryOver<PRO_VNCDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();

                return l;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                FecharSessao();
            }
        }
        #endregion
    }
}
