/*
 * Reads client rows through the base repository's Sessao property, which clears the session on
 * each access, and projects a filtered set of clients into lightweight Cliente objects that hold
 * the two names and the code.
 */
using Rennerio.API.Classes.Auxiliares.MeuCondominioWEB;
using Rennerio.Classes;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.API.Repository
{
    public class PRT_ClienteRepository : BaseRepository<PRT_ClienteDTO>
    {
        public PRT_ClienteRepository(ISession session) : base(session)
        {
        }

        /// <summary>
        /// Lists clients as name, legal name and code, leaving out those whose trade name contains
        /// "Cancel".
        /// </summary>
        public IList<Cliente> retornaListaClientes()
        {
            try
            {
                // This stays null. The lambdas below only read its property names to build the
                // aliases.
                Cliente clienteAlias = null;

                // AliasToBean fills each Cliente by alias name, so every alias must match a
                // settable Cliente property. IsLike with MatchMode.Anywhere becomes LIKE
                // '%Cancel%'.
                return Sessao.QueryOver<PRT_ClienteDTO>()
                      .Where(w => !w.NomeFantasia.IsLike("Cancel", NHibernate.Criterion.MatchMode.Anywhere))
                      .SelectList(list => list
                      .Select(e => e.NomeFantasia).WithAlias(() => clienteAlias.NomeFantasia)
                      .Select(e => e.RazaoSocial).WithAlias(() => clienteAlias.RazaoSocial)
                      .Select(e => e.Codigo).WithAlias(() => clienteAlias.CodigoCliente)
                      )
                      .TransformUsing(Transformers.AliasToBean<Cliente>()).List<Cliente>();
            }
            catch (System.Exception)
            {
              throw;
            }
          
        }
    }
}
