/*
 * Generic base for the entity repositories. Each instance wraps one NHibernate session given by
 * its caller and runs queries and writes for the entity type T. Every member reaches the session
 * through Sessao, which clears the session's first-level cache on each access. Entities loaded by
 * one call are therefore no longer tracked when the next call runs. Disposing the repository
 * closes that session.
 */
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Rennerio.API.Repository
{
    public abstract class BaseRepository<T> : IDisposable where T : class
    {
        private bool disposedValue;
        private readonly ISession sessao;
        private readonly Type _typeObject = typeof(T);

        protected BaseRepository(ISession session)
        {
            sessao = session;
        }

        public ISession Sessao
        {
            get
            {
                // Clear evicts every tracked entity and cancels saves, updates and deletes that
                // were not flushed. The write methods copy Sessao to a local once, so the cache is
                // not cleared in the middle of their work.
                sessao.Clear();
                return sessao;
            }
        }

        public virtual T retornaPorCodigo(object id)
        {
            try
            {
                // When the mapping allows a proxy, Load can return one without querying. A missing
                // row then shows up only when the proxy is first used, not in the catch below.
                return (T)Sessao.Load(_typeObject, id);
            }
            catch (ObjectNotFoundException)
            {
                return default(T);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Retona todos os registros
        /// </summary>
        /// <returns></returns>
        public virtual System.Collections.Generic.IList<T> retornaTodos()
        {
            try
            {
                var list = Sessao.CreateCriteria(_typeObject).List<T>();

                if (list == null)
                    list = new List<T>();

                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public System.Collections.Generic.IList<T> retornaPaginado(int pageIndex, int pageSize)
        {
            var criteria = Sessao.CreateCriteria(_typeObject);

            // pageIndex is zero-based: index 2 with size 10 skips 20 rows and returns rows 21 to
            // 30. No ordering is set, so the database decides the row order across pages.
            criteria.SetFirstResult(pageIndex * pageSize);
            criteria.SetMaxResults(pageSize);

            return criteria.List<T>();
        }

        /// <summary>
        /// Retorna a data e hora do banco
        /// </summary>
        /// <returns></returns>
        public DateTime retornaDataHoraBanco()
        {
            try
            {
                var sql = Sessao.CreateSQLQuery(@"SELECT CURRENT_TIMESTAMP");

                DateTime result = sql.UniqueResult<DateTime>();

                return result;
            }
            catch (Exception)
            {
                // Any failure falls back to the application server's local clock, so callers
                // cannot tell which source they got.
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Retorna a quantidade de itens de uma determinada tabela
        /// </summary>
        /// <returns></returns>
        public virtual int retornaCount()
        {
            try
            {
                return Sessao.CreateCriteria(_typeObject)
                .SetProjection(Projections.RowCount())
                .UniqueResult<int>();

            }
            catch (Exception)
            {

                // A failure also yields 0, the same value as an empty table.
                return 0;
            }

        }

        /// <summary>
        /// Salva ou atualiza um objeto
        /// </summary>
        /// <param name="objeto"></param>
        /// <returns></returns>
        public virtual T salvarOuAtualizar(T objeto)
        {
            try
            {
                var session = Sessao;

                using (var transaction = session.BeginTransaction())
                {
                    session.SaveOrUpdate(objeto);
                    // Flush sends the insert or update inside the transaction, before the commit.
                    session.Flush();
                    transaction.Commit();
                }

                return objeto;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Salva ou atualiza uma lista de objetos
        /// </summary>
        /// <param name="objetos"></param>
        /// <returns></returns>
        public virtual bool salvarOuAtualizar(List<T> objetos)
        {
            try
            {
                // Unlike the single-object overload, this one opens no transaction. An empty list
                // still flushes and returns true.
                var session = Sessao;

                foreach (var objeto in objetos)
                {
                    session.SaveOrUpdate(objeto);
                }

                session.Flush();

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Exclui um objeto de acordo com o objeto
        /// </summary>
        /// <param name="objeto"></param>
        /// <returns></returns>
        public virtual T excluir(T objeto)
        {
            try
            {
                var session = Sessao;
                // The delete runs without a transaction of its own and reaches the database at
                // Flush.
                session.Delete(objeto);
                session.Flush();

                return objeto;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes a second Dispose do nothing.
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Each read of Sessao clears the session again, and Close runs only while the
                    // session is still open.
                    if (Sessao != null)
                        Sessao.Clear();

                    if ((Sessao != null) && (Sessao.IsOpen))
                    {
                        Sessao.Clear();
                        Sessao.Close();
                    }


                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Because this is an explicit implementation, Dispose is reachable only through an
        /// IDisposable reference, such as a using block.
        /// </summary>
        void IDisposable.Dispose()
        {
            // Não altere este código. Coloque o código de limpeza no método 'Dispose(bool disposing)'
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        public void AtualizarValoresNulos(string pNomeTabela, string pNomePropriedade)
        {
            // Both names are concatenated into the query text, so each must pass the identifier
            // pattern. A failing name makes the method return without doing anything.
            if (!identificadorValido(pNomeTabela) || !identificadorValido(pNomePropriedade))
                return;

            // CreateQuery takes HQL, so these are mapped entity and property names, not table and
            // column names. Every row where the property is null is set to false.
            string query = "UPDATE " + pNomeTabela + " SET " + pNomePropriedade + " = :valorPadrao WHERE " + pNomePropriedade + " IS NULL";
            var returno = Sessao.CreateQuery(query).SetParameter("valorPadrao", false).ExecuteUpdate();
        }

        private static bool identificadorValido(string pNome)
        {
            // Accepts dot-separated segments of letters, digits and underscores, each starting
            // with a letter or underscore. For example "Entity.Flag" passes, while "1Flag" and
            // "Flag; x" fail.
            return !string.IsNullOrEmpty(pNome)
                && Regex.IsMatch(pNome, @"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)*$");
        }
    }
}
