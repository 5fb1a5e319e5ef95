/*
 * Reads equipment log entries inside a time window from the database, newest first, using a
 * session taken from the DominioDataAccess base and released once the query finishes.
 */
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    #region ClasseDAO

    public class ADM_LogEquipamentoDAO : DominioDataAccess<ADM_LogEquipamentoDTO>
    {
        #region Retornar Lista LOG's por Data
        /// <summary>
        /// Retornar lista por data
        /// </summary>
        /// <param name="pDataHoraInicial">Data e hora inicial</param>
        /// <param name="pDataHoraFinal">Data e hora final</param>
        public List<ADM_LogEquipamentoDTO> RetornarListaLogEquipamentosPorData(DateTime pDataHoraInicial, DateTime pDataHoraFinal)
        {
            try
            {
                //Retorno
                List<ADM_LogEquipamentoDTO> lista = new List<ADM_LogEquipamentoDTO>();
                //Busco os dados solicitados
                ISession session = ObterSessao;
                // Restrictions.Between maps to SQL BETWEEN, so both ends are inclusive: with 08:00
                // and 09:00, a log stamped exactly 09:00 is returned. Desc puts the newest
                // DataHora first, and an empty window gives an empty list.
                lista = session.QueryOver<ADM_LogEquipamentoDTO>().Where(Restrictions.Between("DataHora", pDataHoraInicial, pDataHoraFinal)).OrderBy(o => o.DataHora).Desc.List<ADM_LogEquipamentoDTO>().ToList();

                FecharSessao();

                //Retorno
                return lista;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion
    }
    #endregion
}
