/*
 * Reads RH_DependenteDTO dependent records through the inherited NHibernate session, either for
 * one employee by CodigoFuncionario or as all rows without a filter. Both methods build a List
 * before calling FecharSessao.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class RH_DependenteDAO : DominioDataAccess<RH_DependenteDTO>
    {
        public List<RH_DependenteDTO> RetornarListaDependentePorCodigoFuncionario(int pCodigoFuncionario)
        {
            try
            {
                var lSession = this.ObterSessao;

                // An employee with no dependents gives an empty list, not null.
                var lDados = lSession.QueryOver<RH_DependenteDTO>().Where(w => w.CodigoFuncionario == pCodigoFuncionario).List().ToList();
                FecharSessao();
                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
        }
        public List<RH_DependenteDTO> RetonarListaDependentes()
        {
            try
            {

                var lSession = this.ObterSessao;

                // Loads the whole table in one query, with no filter or paging.
                var lDados = lSession.QueryOver<RH_DependenteDTO>().List().ToList();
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
