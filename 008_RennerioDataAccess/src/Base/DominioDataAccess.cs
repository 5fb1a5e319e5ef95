using NHibernate;
using NHibernate.Cfg;
using Rennerio.Classes;
using Rennerio.DataAccess.Config;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Rennerio.DataAccess.Base
{
    /// <summary>
    /// Base dos DataAccess: uma fábrica de sessões para a aplicação e uma sessão por thread,
    /// que FecharSessao só limpa (o DAO pode seguir usando a sessão que obteve).
    /// </summary>
    public abstract class DominioDataAccess<T> : IDominioDataAccess<T> where T : class
    {
        #region Sessão
        private static ISessionFactory _sessionFactory;
        private static readonly object travaFabrica = new object();
        [ThreadStatic]
        private static ISession _sessao;

        /// <summary>
        /// Fábrica de sessões, criada no primeiro uso. Sem RENNERIO_DB vai ao SQL Server.
        /// O hbm2ddl.auto=update cria no banco vazio as tabelas dos mapeamentos.
        /// </summary>
        protected ISessionFactory SessaoMaster
        {
            get
            {
                lock (travaFabrica)
                {
                    if (_sessionFactory == null)
                    {
                        Configuration cfg = new Configuration();
                        cfg.Properties.Add("connection.provider", typeof(NHibernate.Connection.DriverConnectionProvider).AssemblyQualifiedName);
                        cfg.Properties.Add("dialect", typeof(NHibernate.Dialect.MsSql2012Dialect).AssemblyQualifiedName);
                        cfg.Properties.Add("connection.driver_class", typeof(NHibernate.Driver.SqlClientDriver).AssemblyQualifiedName);
                        cfg.Properties.Add("connection.connection_string", "Data Source=localhost, 1433;Initial Catalog=RENNERIO;Integrated Security=True;Connection Timeout=30;");
                        cfg.Properties.Add("command_timeout", "5000");
                        cfg.Properties.Add("hbm2ddl.auto", "update");
                        cfg.Properties.Add("connection.isolation", "ReadCommitted");
                        ConfiguracaoBanco.MapearPorAtributos(cfg, typeof(ADM_UsuarioDTO).Assembly);
                        ConfiguracaoBanco.ConfigurarMariaDB(cfg);

                        _sessionFactory = cfg.BuildSessionFactory();
                    }
                    return _sessionFactory;
                }
            }
        }

        /// <summary>
        /// Sessão da thread; abre outra quando não há ou foi fechada.
        /// </summary>
        protected ISession ObterSessao
        {
            get
            {
                if (_sessao == null || !_sessao.IsOpen)
                    _sessao = SessaoMaster.OpenSession();
                return _sessao;
            }
        }

        /// <summary>
        /// Limpa a sessão da thread, sem fechá-la.
        /// </summary>
        protected void FecharSessao()
        {
            if (_sessao != null)
                _sessao.Clear();
        }
        #endregion

        #region Rotinas Principais
        public virtual T RetornarPorCodigo(object pCodigo)
        {
            try
            {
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
                GravarLog(pUsuario, pNomeTela, pLogAntes.Length > 0 ? "ATUALIZOU" : "SALVOU", pLogAntes, RetornaLogObjeto(pObjeto));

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

        private void GravarLog(string pUsuario, string pNomeTela, string pAcao, string pAntes, string pDepois)
        {
            try
            {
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
