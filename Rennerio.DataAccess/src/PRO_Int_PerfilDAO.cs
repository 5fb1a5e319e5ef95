/*
 * Loads the profile records of one client with a single QueryOver filtered on CodigoCliente.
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
    public class PRO_Int_PerfilDAO : DominioDataAccess<PRO_Int_PerfilDTO>
    {
        public List<PRO_Int_PerfilDTO> RetornarListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = ObterSessao;
                var lista = sessao.QueryOver<PRO_Int_PerfilDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();

                FecharSessao();

                return lista;
            }
            catch (Exception excecao)
            {
                // Failures are not rethrown: the message goes to debug output, FecharSessao is
                // called, and execution falls through to return null. Callers must therefore tell
                // null (failure) apart from an empty list (no profiles).
                System.Diagnostics.Debug.Print(excecao.Message);
                FecharSessao();
            }

            return null;
        }

    }
}
