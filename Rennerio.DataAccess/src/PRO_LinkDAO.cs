/*
 * Reads the link rows of one client through the session from the base class, and closes that
 * session whether the query succeeds or fails.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;

using Rennerio.DataAccess.Base;

using NHibernate;
using NHibernate.Criterion;

#endregion

namespace Rennerio.DataAccess
{
    public class PRO_LinkDAO : DominioDataAccess<PRO_LinkDTO>
    {
        /// <summary>
        /// Links per client. Errors are written to the debug output and null is returned instead of
        /// throwing.
        /// </summary>
        public List<PRO_LinkDTO> RetornarListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = ObterSessao;
                var lista = sessao.QueryOver<PRO_LinkDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();

                // There is no finally block, so the catch also closes the session.
                FecharSessao();

                return lista;
            }
            catch (Exception excecao)
            {
                System.Diagnostics.Debug.Print(excecao.Message);
                FecharSessao();
            }

            // Reached only after a failure. A client with no links gets an empty list, so null
            // marks an error rather than no rows.
            return null;
        }

    }
}
