using NHibernate;
using System;
using System.Collections.Generic;
using NHibernate.Linq;
using Rennerio.Classes;

namespace Rennerio.DataAccess.V2.Base
{
    public abstract class DataObject<T> : IDisposable where T : class
    {
        #region Variaveis Privadas

        private bool disposedValue = false;
        private readonly Type _typeObject;

        #endregion

        #region ====================================================Propriedades======================================================

        /// <summary>
        /// Método que utiliza a .NET Reflection para pegar o Tipo.
        /// </summary>
        protected DataObject()
        {
            _typeObject = typeof(T);
            Sessao = GetSession;
            Query = Sessao.QueryOver<T>();
        }


        /// <summary>
        /// Construtor da classe.
        /// Inicia a sessão
        /// </summary>
        /// <param name="session"></param>
        public DataObject(ISession session)
        {
            _typeObject = typeof(T);
            Sessao = session;
            Query = Sessao.QueryOver<T>();
        }
        /// <summary>
        /// Sessão de comunicação com o banco de dados.
        /// </summary>
        private ISession GetSession
        {
            get { return ManagerSession.Instance.GetSession(); }
        }

        /// <summary>
        /// Query.
        /// </summary>
        public IQueryOver<T> Query { get; set; }

        /// <summary>
        /// Modelo de sessão. 
        /// </summary>
        public ISession Sessao { get; set; }

        #endregion

        #region=====================================================Rotinas Principais=========================================

        /// <summary>
        /// Busca parâmetro por código. Parâmetro é a chave primária da entidade.
        /// </summary>
        /// <param name="id">Identificador da entidade.</param>
        /// <returns></returns>
        public virtual T retornaPorCodigo(object id)
        {
            try
            {
                return (T)Sessao.Get(_typeObject, id);
            }
            catch (NHibernate.ObjectNotFoundException) { return null; }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Retorna todos os parâmetros pela Query montada
        /// </summary>
        /// <returns></returns>
        public virtual IList<T> retornaTodos()
        {
            try
            {
                return Query.List();
            }
            catch (Exception) { throw; }

        }

        /// <summary>
        /// Método que traz itens de forma paginada. 
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public IList<T> retornaPaginado(int pageIndex, int pageSize)
        {
            ICriteria init = Sessao.CreateCriteria(_typeObject);
            init.SetFirstResult(pageIndex * pageSize);
            init.SetMaxResults(pageSize);
            return init.List<T>();
        }

        /// <summary>
        /// Obtem a data e hora do banco de dados.
        /// </summary>
        public DateTime retornaDataHoraBanco()
        {
            try
            {
                return Sessao.CreateSQLQuery("SELECT CURRENT_TIMESTAMP").UniqueResult<DateTime>();
            }
            catch (Exception)
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Retorna a quantidade de parâmetros.
        /// </summary>
        /// <returns></returns>
        public virtual int retornaCount()
        {
            try
            {
                return Query.RowCount();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Salva ou atualiza os parâmetros. Basicamente um Merge.
        /// </summary>
        /// <param name="objeto">Objeto a ser atualizado ou cadastrado.</param>
        /// <returns></returns>
        public virtual T salvarOuAtualizar(T objeto)
        {
            try
            {
                Sessao.SaveOrUpdate(objeto);
                Sessao.Flush();

                return objeto;
            }
            catch (Exception e) { throw e; }
        }
        public virtual bool salvarOuAtualizar(List<T> objetos)
        {
            try
            {
                foreach (T item in objetos)
                {
                    Sessao.SaveOrUpdate(item);
                }
                Sessao.Flush();

                return true;
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Exclui objeto.
        /// </summary>
        /// <param name="objeto"></param>
        /// <returns></returns>
        public virtual T excluir(T objeto)
        {
            try
            {
                Sessao.Delete(objeto);
                Sessao.Flush();

                return objeto;
            }
            catch (Exception e) { throw e; }
        }
        #endregion

        #region IDisposable

        /// <summary>
        /// Libera a sessão, limpando-a e fechando-a quando aberta.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    if (Sessao != null && Sessao.IsOpen)
                        Sessao.Clear();

                    if (Sessao != null && Sessao.IsOpen)
                    {
                        Sessao.Clear();
                        Sessao.Close();
                    }
                }

                this.disposedValue = true;
            }
        }

        /// <summary>
        /// Método que implementa IDisposable. 
        /// </summary>
        void IDisposable.Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion


    }
}
