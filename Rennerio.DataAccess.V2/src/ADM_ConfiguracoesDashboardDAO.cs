/*
 * Looks up one dashboard configuration by its Parametro value and one user by its TokenDash value,
 * using NHibernate QueryOver on the inherited Sessao. Each lookup returns null when no row
 * matches, and any failure is rethrown as a new Exception that carries the original as its inner
 * exception.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using System;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class ADM_ConfiguracoesDashboardDAO : DataObject<ADM_ConfiguracoesDashboardDTO>
    {
        public ADM_ConfiguracoesDashboardDTO RetornarConfiguracao(string pParametro)
        {
            try
            {
                // SingleOrDefault throws if two rows share the same Parametro, so duplicates reach
                // the caller as the wrapped error below.
                ADM_ConfiguracoesDashboardDTO configuracoes = Sessao.QueryOver<ADM_ConfiguracoesDashboardDTO>().Where(u => u.Parametro == pParametro).SingleOrDefault();

                if (configuracoes != null)
                {
                    return configuracoes;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw new Exception("Ocorreu um erro ao retornar a lista.", e);
            }
        }

        public ADM_UsuarioDTO RetornaUsuarioPorToken(string pToken)
        {
            try
            {
                return Sessao.QueryOver<ADM_UsuarioDTO>().Where(u => u.TokenDash == pToken).SingleOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception("Ocorreu um erro ao retornar usuario.", e);
            }
        }
    }
}
