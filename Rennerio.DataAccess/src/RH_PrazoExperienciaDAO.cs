/*
 * Reads from the base class's session the experience periods of one employee whose start falls
 * between two dates, and closes the session before returning the list.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class RH_PrazoExperienciaDAO : DominioDataAccess<RH_PrazoExperienciaDTO>
    {
        /// <summary>
        /// Prazos de experiência do funcionário com início entre as duas datas.
        /// </summary>
        public List<RH_PrazoExperienciaDTO> RetornaListaPrazoPorCodigoFuncioarData(int pCodigoFuncionario, DateTime pDtInicial, DateTime pDtFinal)
        {
            try
            {
                var lSession = this.ObterSessao;

                // Both bounds are inclusive and compare the full DateTime, so a period starting
                // later on the day of pDtFinal is left out when pDtFinal is at midnight.
                var lDados = lSession.QueryOver<RH_PrazoExperienciaDTO>().Where(w => w.CodigoFuncionario == pCodigoFuncionario).And(a => a.Inicio >= pDtInicial).And(a => a.Inicio <= pDtFinal).List().ToList();
                // List() has already run the query, so the rows are in memory before the session
                // closes.
                FecharSessao();
                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
        }
    }
}
