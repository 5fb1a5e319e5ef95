/*
 * Returns the PRO_RotaHorarioPersonalizadoDTO rows of one client, using an inherited NHibernate
 * session that is closed once the results are in memory.
 */
using Rennerio.DataAccess.Base;
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRO_RotaHorarioPersonalizadoDAO : DominioDataAccess<PRO_RotaHorarioPersonalizadoDTO>
    {
        #region Retorna lista de rotas por cliente
        /// <summary>
        /// Retorna lista de rotas por cliente
        /// </summary>
        public List<PRO_RotaHorarioPersonalizadoDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;

                // Matching is an exact equality on CodigoCliente; an unknown client gives an empty
                // list.
                var l = sessao.QueryOver<PRO_RotaHorarioPersonalizadoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();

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
