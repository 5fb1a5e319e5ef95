/*
 * Lists PRT_TrilhaDTO records of a client. It opens its own session from SessaoMaster.OpenSession
 * instead of using ObterSessao, and the using block disposes that session on every path.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_TrilhaDAO : DominioDataAccess<PRT_TrilhaDTO>
    {
        #region Métodos

        /// <summary>
        /// Any exception is written with Debug.Print and swallowed, and the method then returns
        /// null. Callers must therefore tell null, meaning failure, apart from an empty list,
        /// meaning no rows.
        /// </summary>
        public List<PRT_TrilhaDTO> RetornaListaPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                using (ISession session = SessaoMaster.OpenSession())
                {
                    var lista = session.QueryOver<PRT_TrilhaDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();

                    return lista;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }

        #endregion
    }
}
