/*
 * Looks up one desk record by its NomePC value, using a base-class session that is released before
 * returning.
 */
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    public class ADM_MesaDAO : DominioDataAccess<ADM_MesaDTO>
    {
        #region RetornaMesaPorNomePC
        public ADM_MesaDTO RetornaMesaPorNomePC(string pNome)
        {
            try
            {
                ISession session = ObterSessao;
                // All matching rows are loaded and the first is taken, or null if none match; the
                // query has no ordering, so with several matches the pick is not fixed.
                ADM_MesaDTO retorno = session.QueryOver<ADM_MesaDTO>().Where(w => w.NomePC == pNome).List().ToList().FirstOrDefault();
                FecharSessao();
                return retorno;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion
    }
}
