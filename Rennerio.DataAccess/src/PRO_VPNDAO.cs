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

                // A failure here is written to debug output and passed on to the caller.
                var l = sessao.QueryOver<PRO_VPNDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();

                FecharSessao();

                return l;
            }
            catch (Exception ex)
            {
                // The error goes to debug output, the session is closed and the exception is rethrown.
                Debug.Print(ex.Message);
                FecharSessao();
                throw;
            }
        }
        #endregion
    }
}
