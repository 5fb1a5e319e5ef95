/*
 * Loads the PRO_PABXDTO records of one client with a single QueryOver on CodigoCliente.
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
    public class PRO_PABXDAO : DominioDataAccess<PRO_PABXDTO>
    {
        public List<PRO_PABXDTO> RetornarListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = ObterSessao;
                var lista = sessao.QueryOver<PRO_PABXDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();

                FecharSessao();

                return lista;
            }
            catch (Exception excecao)
            {
                // Errors are only printed to debug output and are not rethrown. The method returns
                // null on failure and an empty list when the client has no records.
                System.Diagnostics.Debug.Print(excecao.Message);
            }

            return null;
        }

    }
}
