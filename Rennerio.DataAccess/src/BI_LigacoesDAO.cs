/*
 * Loads call records that arrived on a given date, filtering DataHoraChegou against a one-day
 * window built from the date part of pData.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Rennerio.Classes;
using NHibernate;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    public class BI_LigacoesDAO : DominioDataAccess<BI_LigacoesDTO>
    {
        /// <summary>
        /// Only the date of pData counts, so a caller can pass any time of day and get the same
        /// rows.
        /// </summary>
        public List<BI_LigacoesDTO> RetornaLigacoesPorData(DateTime pData)
        {
            try
            {
                ISession sessao = this.ObterSessao;
                // The window covers the whole of pData's date: from 00:00:00 inclusive
                // up to the start of the next day, exclusive.
                List<BI_LigacoesDTO> listaRetorno = sessao.QueryOver<BI_LigacoesDTO>()
                                                       .Where(w => w.DataHoraChegou >= new DateTime(pData.Year, pData.Month, pData.Day, 0, 0, 0) &&
                                                                    w.DataHoraChegou < new DateTime(pData.Year, pData.Month, pData.Day, 0, 0, 0).AddDays(1))
                                                       .List().ToList();
                // The query has already run inside List(), so closing the session here leaves the
                // returned list filled.
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
