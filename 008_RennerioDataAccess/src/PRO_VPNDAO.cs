#region Usings
using Rennerio.Classes;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Rennerio.DataAccess.Base;
#endregion

namespace Rennerio.DataAccess
{
    /// <summary>
    /// Camada de acesso a dados - VPN.
    /// </summary>
    public class PRO_VPNDAO : DominioDataAccess<PRO_VPNDTO>
    {
        #region Retorna lista de VPNs por cliente
        /// <summary>
        /// Retorna lista de VPNs por cliente
        /// </summary>
        public List<PRO_VPNDTO> RetornarListaPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;

                // Unlike the other DAOs, a failure here is swallowed.
                var l = sessao.QueryOver<PRO_VPNDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();

                FecharSessao();

                return l;
            }
            catch (Exception ex)
            {
                // The error only goes to debug output, and FecharSessao is skipped on this path.
                Debug.Print(ex.Message);
            }

            // Callers get null on failure but an empty list when the client has no VPNs, so they
            // must handle both.
            return null;
        }
        #endregion
    }
}
