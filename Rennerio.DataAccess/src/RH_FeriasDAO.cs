/*
 * Reads RH_FeriasDTO vacation records through the inherited NHibernate session: all of them, those
 * of one employee, or those that overlap a date window for one employee or for everyone. Each
 * method builds a List and then calls FecharSessao.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class RH_FeriasDAO : DominioDataAccess<RH_FeriasDTO>
    {
        public List<RH_FeriasDTO> RetornarTodasFerias()
        {
            try
            {

                var lSession = this.ObterSessao;

                var lDados = lSession.QueryOver<RH_FeriasDTO>().List().ToList();
                FecharSessao();
                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
        }

        public  List<RH_FeriasDTO> RetornarFeriasPorCodigo(int pCodigoFuncionario)
        {
            try
            {
                var lSession = this.ObterSessao;

                // An employee with no vacations gives an empty list.
                var lDados = lSession.QueryOver<RH_FeriasDTO>().Where(w => w.CodigoFuncionario == pCodigoFuncionario).List().ToList();
                FecharSessao();
                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
        }

        public List<RH_FeriasDTO> RetornarFeriasFuncionarioData(int pCodigoFuncionario, DateTime pDtInicial, DateTime pDtFinal)
        {
            try
            {
                var lSession = this.ObterSessao;

                // A vacation is kept when it overlaps the window, with inclusive ends. Leaving on
                // the 5th and returning on the 12th matches a window from the 12th to the 20th,
                // because 5 <= 20 and 12 >= 12, but it does not match a window starting on the
                // 13th.
                var lDados = lSession.QueryOver<RH_FeriasDTO>().Where(w => w.CodigoFuncionario == pCodigoFuncionario).And(a => a.DataSaida <= pDtFinal).And(a => a.DataRetorno >= pDtInicial).List().ToList();
                FecharSessao();
                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
        }

        public List<RH_FeriasDTO> RetornarTodasFeriasFuncionarioData(DateTime pDtInicial, DateTime pDtFinal)
        {
            try
            {
                var lSession = this.ObterSessao;

                // Applies the same overlap test without the employee filter, and here And starts
                // the criteria the way Where would.
                var lDados = lSession.QueryOver<RH_FeriasDTO>().And(a => a.DataSaida <= pDtFinal).And(a => a.DataRetorno >= pDtInicial).List().ToList();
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
