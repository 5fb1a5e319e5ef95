using System.Collections.Generic;
using System.Linq;
using System;
using Rennerio.Classes;
using NHibernate;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    /// <summary>
    /// Reads call statistics.
    /// </summary>
    public class BI_LigacoesDAO : DominioDataAccess<BI_LigacoesDTO>
    {
        public List<BI_LigacoesDTO> RetornaLigacoesPorData(DateTime pData)
        {
            try
            {
                ISession sessao = this.ObterSessao;
                // Both bounds are strict: calls at exactly 00:00:00 or at 23:59:59 of pData's date
                // are left out, unlike the inclusive window used for bookings.
                List<BI_LigacoesDTO> listaRetorno = sessao.QueryOver<BI_LigacoesDTO>()
                                                       .Where(w => w.DataHoraChegou > new DateTime(pData.Year, pData.Month, pData.Day, 0, 0, 0) &&
                                                                    w.DataHoraChegou < new DateTime(pData.Year, pData.Month, pData.Day, 23, 59, 59))
                                                       .List().ToList();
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
