using NHibernate;
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Rennerio.DataAccess.Base
{
    /// <summary>
    /// Base dos DataAccess: consultas e gravações de <typeparamref name="T"/> na sessão da thread.
    /// </summary>
    public abstract class DominioDataAccess<T> : IDominioDataAccess<T> where T : class
    {
        #region Sessão
        protected ISessionFactory SessaoMaster
        {
            get { return GerenciadorDeSessaoNHibernate.Istancia.SessaoMaster; }
        }

        /// <summary>
        /// Sessão da thread (ver GerenciadorDeSessaoNHibernate).
        /// </summary>
        public ISession ObterSessao
        {
            get { return GerenciadorDeSessaoNHibernate.Istancia.ObterSessao(); }
        }

        protected void FecharSessao()
        {
            GerenciadorDeSessaoNHibernate.Istancia.FecharSessao();
        }
        #endregion

        #region Rotinas Principais
        /// <summary>
        /// Busca pela chave; aceita também o próprio objeto no lugar da chave (lê dele o identificador).
        /// </summary>
        public virtual T RetornarPorCodigo(object pCodigo)
        {
            try
            {
                if (pCodigo is T)
                    pCodigo = SessaoMaster.GetClassMetadata(typeof(T)).GetIdentifier(pCodigo);
                T objeto = ObterSessao.Get<T>(pCodigo);
                FecharSessao();
                return objeto;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public virtual List<T> RetornarTodos()
        {
            try
            {
                List<T> lista = ObterSessao.QueryOver<T>().List().ToList();
                FecharSessao();
                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public virtual int RetornarCount()
        {
            try
            {
                int quantidade = ObterSessao.QueryOver<T>().RowCount();
                FecharSessao();
                return quantidade;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Salva ou atualiza na sua transação; depois, com pGravarLog, grava o ADM_LOG
        /// (pLogAntes preenchido marca ATUALIZOU, vazio SALVOU). Falha no log não desfaz a gravação.
        /// </summary>
        public virtual T GravarOuAtualizar(T pObjeto, string pUsuario = "", bool pGravarLog = false, string pNomeTela = "", string pLogAntes = "")
        {
            try
            {
                Gravar(s => s.SaveOrUpdate(pObjeto));
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (pGravarLog)
                GravarLog(pUsuario, pNomeTela, null, pLogAntes, RetornaLogObjeto(pObjeto));

            return pObjeto;
        }

        /// <summary>
        /// Exclui na sua transação; com pGravarLog grava o ADM_LOG com o objeto excluído.
        /// </summary>
        public virtual void Excluir(T pObjeto, string pUsuario = "", bool pGravarLog = false, string pNomeTela = "")
        {
            try
            {
                Gravar(s => s.Delete(pObjeto));
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (pGravarLog)
                GravarLog(pUsuario, pNomeTela, "EXCLUIU", RetornaLogObjeto(pObjeto), "");
        }

        /// <summary>
        /// Exclui os itens da lista, cada um como em Excluir(T).
        /// </summary>
        public virtual void Excluir(List<T> pLista, string pUsuario, bool pGravarLog, string pNomeTela = "")
        {
            foreach (T item in pLista)
                Excluir(item, pUsuario, pGravarLog, pNomeTela);
        }
        #endregion

        #region Log
        private void Gravar(Action<ISession> pAcao)
        {
            ISession sessao = ObterSessao;
            sessao.Clear();
            using (ITransaction transacao = sessao.BeginTransaction())
            {
                pAcao(sessao);
                sessao.Flush();
                transacao.Commit();
            }
            sessao.Clear();
        }

        /// <summary>
        /// Sem pAcao, ATUALIZOU quando há pAntes e SALVOU quando está vazio; pAntes nulo deixa de gravar o log, como qualquer falha aqui.
        /// </summary>
        private void GravarLog(string pUsuario, string pNomeTela, string pAcao, string pAntes, string pDepois)
        {
            try
            {
                pAcao = pAcao ?? (pAntes.Length > 0 ? "ATUALIZOU" : "SALVOU");
                ADM_LOGDTO logDTO = new ADM_LOGDTO();
                logDTO.Codigo = 0;
                logDTO.Modulo = Application.ProductName;
                logDTO.NomeUsuario = pUsuario.ToUpper();
                logDTO.DataHora = new ADM_ParametroDAO().RetornaDataHora();
                logDTO.NomeTela = pNomeTela;
                logDTO.Observacao = "#LOG " + pAcao + " (" + logDTO.DataHora.ToShortDateString() + " - " + logDTO.DataHora.ToLongTimeString() + ")" + " - PC NAME: " + System.Environment.MachineName;
                logDTO.PC = System.Environment.MachineName;
                logDTO.Antes = pAntes;
                logDTO.Depois = pDepois;

                Gravar(s => s.SaveOrUpdate(logDTO));
            }
            catch { }
        }

        /// <summary>
        /// Uma linha "Propriedade: valor" por propriedade pública; bool vira Sim/Não.
        /// </summary>
        protected string RetornaLogObjeto(object pObjeto)
        {
            try
            {
                return string.Concat(pObjeto.GetType().GetProperties().Select(p =>
                {
                    object valor = p.GetValue(pObjeto);
                    return p.Name + ": " + (valor is bool ? ((bool)valor ? "Sim" : "Não") : valor ?? "") + System.Environment.NewLine;
                }));
            }
            catch (Exception)
            {
                return "erro";
            }
        }
        #endregion
    }
}
