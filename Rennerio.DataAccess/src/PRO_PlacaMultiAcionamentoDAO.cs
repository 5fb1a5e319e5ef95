/*
 * Loads the PRO_PlacaMultiAcionamentoDTO rows of one client with a typed CodigoCliente filter
 * through an NHibernate session, and returns an empty list when none match.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRO_PlacaMultiAcionamentoDAO : DominioDataAccess<PRO_PlacaMultiAcionamentoDTO>
    {
        #region Retorna lista de placas por cliente
        /// <summary>
        /// Retorna lista de placas por cliente
        /// </summary>
        public List<PRO_PlacaMultiAcionamentoDTO> RetornaListaPlacaPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;

                var l = sessao.QueryOver<PRO_PlacaMultiAcionamentoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();

                // ToList has already read every row into memory, so the session can be closed
                // before the list is returned.
                FecharSessao();

                return l;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
