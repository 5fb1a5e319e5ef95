/*
 * Fetches the items of one call by its code, ordered by DataHora ascending, through a QueryOver
 * query that runs before the inherited FecharSessao is called.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Rennerio.Classes;
using NHibernate;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    public class APT_ItemChamadoDAO : DominioDataAccess<APT_ItemChamadoDTO>
    {
        public List<APT_ItemChamadoDTO> RetornaListaItensChamado(int pCodigoChamado)
        {
            try
            {
                ISession sessao = this.ObterSessao;
                // The ordering happens in SQL, and items with equal DataHora come back in whatever
                // order the database returns them.
                List<APT_ItemChamadoDTO> listaRetorno = sessao.QueryOver<APT_ItemChamadoDTO>()
                                                       .Where(w => w.CodigoChamado == pCodigoChamado)
                                                       .OrderBy(o => o.DataHora)
                                                       .Asc
                                                       .List().ToList();
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
