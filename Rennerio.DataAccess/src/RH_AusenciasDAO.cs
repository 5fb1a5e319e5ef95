/*
 * Reads RH_AusenciasDTO absence records through the inherited NHibernate session: by employee, by
 * date window, by both, or all of them. Each method opens the session via ObterSessao, turns the
 * result into a List and then calls FecharSessao.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class RH_AusenciasDAO : DominioDataAccess<RH_AusenciasDTO>
    {
        public List<RH_AusenciasDTO> RetornarAusenciasPorCodigoFuncionario(int pCodigoFuncionario)
        {
            try
            {
                var lSession = this.ObterSessao;
                var lDados = lSession.QueryOver<RH_AusenciasDTO>().Where(w => w.CodigoFuncionario == pCodigoFuncionario).List().ToList();
                FecharSessao();
                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
        }

        /// <summary>
        /// Returns every absence whose period overlaps the given window, for all employees.
        /// </summary>
        public List<RH_AusenciasDTO> RetornarPorData(DateTime pDataHoraInicial, DateTime pDataHoraFinal)
        {
            try
            {
                var Sessao = this.ObterSessao;
                // Tests for overlap with inclusive ends. An absence from day 10 to 15 is kept for
                // a window from 14 to 20, because 10 <= 20 and 15 >= 14, but dropped for a window
                // from 16 to 20, because 15 < 16. And follows QueryOver without a Where and acts
                // as the first condition.
                var lDados = Sessao.QueryOver<RH_AusenciasDTO>().And(w => w.DataHoraInicial <= pDataHoraFinal).And(w => w.DataHoraFinal >= pDataHoraInicial).List().ToList();
                FecharSessao();
                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
        }


        public List<RH_AusenciasDTO> RetornarAusenciasCodigoData(int pCodigoFuncionario, DateTime pDataHoraInicial, DateTime pDataHoraFinal)
        {
            try
            {
                var lSession = this.ObterSessao;
                // Applies the same overlap rule as RetornarPorData, narrowed to one employee.
                var lDados = lSession.QueryOver<RH_AusenciasDTO>().Where(w => w.CodigoFuncionario == pCodigoFuncionario).And(w => w.DataHoraInicial <= pDataHoraFinal).And(w => w.DataHoraFinal >= pDataHoraInicial).List().ToList();
                FecharSessao();
                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
        }

        public List<RH_AusenciasDTO> RetonarListaAusencias()
        {
            try
            {

                var lSession = this.ObterSessao;

                var lDados = lSession.QueryOver<RH_AusenciasDTO>().List().ToList();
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
