/*
 * Loads the sectors of one client through an NHibernate session taken from the inherited
 * DominioDataAccess base, and closes that session after the query whether it succeeds or throws.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_SetoresDAO : DominioDataAccess<PRT_SetoresDTO>
    {
        #region Métodos

        /// <summary>
        /// Returns every sector of the client; an empty list when the client has none.
        /// </summary>
        public List<PRT_SetoresDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                // List() runs the query at once, so the results are fully loaded before the
                // finally block closes the session.
                List<PRT_SetoresDTO> retorno = _Sessao.QueryOver<PRT_SetoresDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();

                return retorno;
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

        #endregion
    }
}
