/*
 * Reads the permission rows that link screens to profiles: one row for a screen name and profile
 * code, or all rows for a profile code. Both methods close the base class session in a finally
 * block, so FecharSessao runs after the result is computed and also when the query throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.DataAccess.Base;
using Rennerio.Classes;
using NHibernate;
using NHibernate.Linq;

namespace Rennerio.DataAccess
{
    public class ADM_AssociaTelaPorPerfilDAO : DominioDataAccess<ADM_AssociaTelaPorPerfilDTO>
    {
        public ADM_AssociaTelaPorPerfilDTO RetornarPorCodigo(String pNomeTela, Int32 pCodigoPerfil)
        {
            try
            {
                ADM_AssociaTelaPorPerfilDTO pRetorno = new ADM_AssociaTelaPorPerfilDTO();

                ISession pSessao = ObterSessao;

                // The query filters on both NomeTela and CodigoPerfil. FirstOrDefault takes the
                // first match, so duplicate rows do not cause an error, and it gives null when
                // there is no match, replacing the empty object created above.
                pRetorno = pSessao.QueryOver<ADM_AssociaTelaPorPerfilDTO>()
                .Where(w => w.NomeTela == pNomeTela)
                .And(a=>a.CodigoPerfil == pCodigoPerfil)
                .List()
                .FirstOrDefault();

                return pRetorno;
               
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                FecharSessao();
            }
        }

        public List<ADM_AssociaTelaPorPerfilDTO> RetornarPorCodigoPerfil(Int32 pCodigoPerfil)
        {
            try
            {
                List<ADM_AssociaTelaPorPerfilDTO> pRetorno = new List<ADM_AssociaTelaPorPerfilDTO>();
                ISession pSessao = ObterSessao;

                // Every row of the profile is loaded into a list, so a profile with no screens
                // gives an empty list, not null.
                pRetorno = pSessao.QueryOver<ADM_AssociaTelaPorPerfilDTO>()
                .Where(a => a.CodigoPerfil == pCodigoPerfil)
                .List()
                .ToList()
                ;

                return pRetorno;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                FecharSessao();
            }
        }
    }
}
