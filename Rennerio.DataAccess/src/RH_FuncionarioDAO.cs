/*
 * Finds one employee record, by Codigo or by exact NomeFuncionario, through the inherited
 * NHibernate session. Each method returns straight from the query, and a finally block calls
 * FecharSessao after the result is computed, on success or exception.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class RH_FuncionarioDAO : DominioDataAccess<RH_FuncionarioDTO>
    {
        public RH_FuncionarioDTO RetornarPorCodigoFuncionario(int pCodigoFuncionario)
        {
            try
            {
                var lSession = this.ObterSessao;

                return lSession.QueryOver<RH_FuncionarioDTO>().Where(w => w.Codigo == pCodigoFuncionario).List().FirstOrDefault();
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
            finally
            {
                FecharSessao();
            }
        }

        public RH_FuncionarioDTO RetornarPorNome(string pNome)
        {
            try
            {
                var lSession = this.ObterSessao;

                // Compares the name for exact equality. If several employees share it, the first
                // row of the loaded list is returned in no set order, and null is returned when
                // none matches.
                return lSession.QueryOver<RH_FuncionarioDTO>().Where(w => w.NomeFuncionario == pNome).List().FirstOrDefault();
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
            finally
            {
                FecharSessao();
            }
        }
    }

}
