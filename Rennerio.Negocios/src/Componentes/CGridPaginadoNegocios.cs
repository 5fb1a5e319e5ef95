using System;
using Rennerio.Framework.Utils;
using System.Linq.Expressions;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.Componentes;
using Rennerio.Classes.Auxiliares;
using NHibernate;
using NHibernate.Criterion;
using System.Linq;

namespace Rennerio.Negocios.Componentes
{
    /// <summary>
    /// Generic paged grid; counts the rows, then fetches one page of the view's base type.
    /// </summary>
    public class cGridPaginadoNegocios : BaseComponenteNegocios<IcGridPaginadoView>
    {
        private readonly ISession session;
        public cGridPaginadoNegocios(IcGridPaginadoView view) : base(view)
        {
            // One session is taken at construction and reused for every query of this grid.
            session = GerenciadorDeSessaoNHibernate.Istancia.ObterSessao();
        }

        public override void onLoad()
        {

        }
        /// <summary>
        /// pageIndex is zero-based. A page that starts past the last row throws. For example 45
        /// rows with size 20 gives pages 0 to 2; page 3 skips 60 and throws.
        /// </summary>
        private ListaPaginada<object> RetornaPaginado(int pageIndex, int pageSize, ICriteria criteria)
        {
            /* Criando um objeto de critéria,
            usando como base um criteria já pronto */
            ICriteria novaCriteria = CriteriaTransformer.Clone(criteria)
                /* Diz ao critéria para retornar
                como resultado o número 
                de linhas da consulta */
                .SetProjection(Projections.RowCountInt64())
                .SetFirstResult(0)
                /* Vai contar 
                apenas a primeira linha */
                .SetMaxResults(1);

            /* Executa a consulta e retorna o número total de linhas */
            int totalRows = Convert.ToInt32(novaCriteria.UniqueResult<long>());

            // quantidade de registros que deve ser pulada antes de trazer
            int skip = pageIndex * pageSize;

            // Pagina fora dos limites
            if (skip > totalRows)
                throw new Exception("Busca fora dos limites.");

            // Adicionar ordenação Dinâmica
            if (!string.IsNullOrEmpty(View.PropriedadeOrdenacao))
                criteria.AddOrder(new Order(View.PropriedadeOrdenacao, true));

            // pular quantidade de registros antes de retornar o registro da página seguinte
            criteria.SetFirstResult(skip);
            // The sort property, when given, is always ascending.
            criteria.SetMaxResults(pageSize);

            var itensPaginados = criteria
                            .List<object>()
                            .ToList();
            return new ListaPaginada<object>(itensPaginados, totalRows, pageIndex, pageSize);
        }

        // Lógica de filtro generica
        public void RetornaPaginado(int pageIndex = 0, int pageSize = 20, Expression<Func<object, bool>> filtro = null)
        {
            // Criação da critéria
            // que retorna todos os
            // objetos do tipo base da view
            ICriteria criteria = session.CreateCriteria(View.ObjetoBase);

            /* Adicionando o filtro ao critéria */
            if (filtro != null)
                criteria.Add(Restrictions.Where(filtro));
            // Defaults are the first page of 20 rows with no filter.
            View.ListaPaginada = RetornaPaginado(pageIndex, pageSize, criteria);
        }
    }
}
