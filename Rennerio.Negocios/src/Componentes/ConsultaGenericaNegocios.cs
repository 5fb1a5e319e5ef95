/*
 * Generic lookup logic that fills the view's Lista with every stored T, or only with those
 * matching a LINQ filter. Both queries go through the Session property, which clears the
 * NHibernate session obtained from Logado.parametroDAO before handing it out. Each query therefore
 * starts with an empty first-level cache, and entities loaded earlier become detached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Componentes;
using NHibernate.Linq;
using NHibernate;
using System.Linq.Expressions;

namespace Rennerio.Negocios.Componentes
{
    public class ConsultaGenericaNegocios<T> : DominioNegocios<IConsultaGenericaView<T>>
    {
        private readonly ISession sessao;
        public ISession Session
        {
            get
            {
                // Clearing evicts every entity the session tracks and drops any pending changes,
                // so nothing from an earlier query is reused or flushed.
                sessao.Clear(); 
                return sessao;
            }
        }
        private readonly Type tipoT = typeof(T);
        public ConsultaGenericaNegocios(IConsultaGenericaView<T> view) : base(view)
        { 
            sessao = Logado.parametroDAO.ObterSessao;
        }
        public void retornaTodosDado()
        {
            // A criteria with no restrictions selects all rows mapped to T.
            var criteria = Session.CreateCriteria(typeof(T));
            View.Lista = criteria.List<T>().ToList();
        }
        public void retornaTodosDadoComFiltro(Expression<Func<T, bool>> filtro)
        {
            // NHibernate's LINQ provider translates the filter expression into the query, so it
            // must use only members the provider can map.
            View.Lista = Session.Query<T>().Where(filtro).ToList();
        }
    }
}
