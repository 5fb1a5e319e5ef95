/*
 * Fetches service calls whose Status holds the literal ABERTO, using a base-class session that is
 * closed after the query.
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

    #region ClasseDAO


    public class APT_ChamadoDAO : DominioDataAccess<APT_ChamadoDTO>
    {

        #region RetornaChamadosAbertos
        public List<APT_ChamadoDTO> RetornaChamadosAbertos()
        {
            try
            {
                ISession session = ObterSessao;
                // There is no client filter, so open calls of every client come back together in
                // one list.
                var listaDTO = session.QueryOver<APT_ChamadoDTO>().Where(w => w.Status == "ABERTO").List().ToList();
                FecharSessao();

                return listaDTO;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion
    }

    #endregion

}
