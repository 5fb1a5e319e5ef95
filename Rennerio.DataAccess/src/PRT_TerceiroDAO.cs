/*
 * Finds one PRT_TerceiroDTO record by document type and document number with NHibernate QueryOver.
 * It uses the session from ObterSessao and calls FecharSessao after the query has been loaded.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_TerceiroDAO : DominioDataAccess<PRT_TerceiroDTO>
    {
        #region Métodos

        /// <summary>
        /// Both strings must match exactly. The method returns null when no row matches and the
        /// first loaded row when several share the pair.
        /// </summary>
        public PRT_TerceiroDTO RetornarTerceiroPorDocumento(string pTipoDocumento, string pDocumento)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                PRT_TerceiroDTO retorno = _Sessao.QueryOver<PRT_TerceiroDTO>()
                    .Where(w => w.TipoDocumento == pTipoDocumento)
                    .And(a => a.Documento == pDocumento)
                    .List().FirstOrDefault();

                FecharSessao();

                return retorno;
            }
            catch (NHibernate.HibernateException ex)
            {
                // Only HibernateException is caught and rethrown here; other exception types leave
                // the method without passing through this handler.
                throw ex;
            }
        }

        #endregion
    }
}
