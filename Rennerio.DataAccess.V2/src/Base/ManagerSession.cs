using NHibernate;
using NHibernate.Cfg;
using NHibernate.Engine;
using NHibernate.Mapping.ByCode;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
#if NETFRAMEWORK
using System.Runtime.Remoting.Messaging;
#endif
using System.Text;
using System.Web;

namespace Rennerio.DataAccess.V2.Base
{
    /// <summary>
    /// Classe de contexto geral. Deve ser usada pelas aplicações de chamada do DataAccess.
    /// </summary>
    internal sealed class ManagerSession
    {

        #region Controlador principal da aplicação.

        /// <summary>
        /// Instância principal da classe.
        /// </summary>
        public static ManagerSession Instance
        {
            get
            {
                try
                {
                    return InitialFactorySession.ManagerSession;
                }
                catch (Exception e) { throw e; }
            }
        }
        private class InitialFactorySession
        {
            internal static readonly ManagerSession ManagerSession= new ManagerSession();
        }

        //---------------------------------------- Constructors. ---------------------------------------------------

        /// <summary>
        /// Construtor da classe. Inicializa a fábrica de sessões.
        /// </summary>
        public ManagerSession()
        {
            InitializeSession();
        }
        #endregion

        #region Session Methods


        //--------------------------------------------- Properties --------------------------------------------------

        /// <summary>
        /// Lê o arquivo.
        /// </summary>
        public static string ConnectString
        {
            get
            {
                string path = @"C:\Users\rennerioHard.dlt";

                if (File.Exists(path))
                {
                    String[] fileData = File.ReadAllLines(path);
                    string connectString=string.Format("Data Source={0}, {1};Initial Catalog={2};Persist Security Info=True;User ID={3};Password={4};Connection Timeout=30;",  Traduz(fileData[0]), Traduz(fileData[1]), Traduz(fileData[2]), Traduz(fileData[3]), Traduz(fileData[4]));
                    return connectString;
                }
                else
                {
                    return "Data Source=192.168.15.100, 1433;Initial Catalog=RENNERIO;Persist Security Info=True;User ID=sa;Password=YOUR_PASSWORD;Connection Timeout=30;";
                }
            }
        }
        /// <summary>
        /// Traduz dados da leitura do arquivo.
        /// </summary>
        /// <param name="pString"></param>
        /// <returns></returns>
        public static string Traduz(string pString)
        {
            string result = "";
            try
            {
                string[] array = pString.Split('&');
                int tamanho = array.Length - 2;
                System.Collections.Generic.List<byte> natemp = new System.Collections.Generic.List<byte>();
                for (int x = tamanho; x >= 0; x--)
                {
                    natemp.Add(Convert.ToByte(array[x]));
                }
                if (natemp != null)
                {
                    result = Base64Decode(new UTF8Encoding().GetString(natemp.ToArray()));
                }
            }
            catch (Exception erro)
            {
                Console.WriteLine(erro.Message);
            }

            return result;
        }
        /// <summary>
        /// Faz o Decode do Base64.
        /// </summary>
        /// <param name="pString"></param>
        /// <returns></returns>
        public static string Base64Decode(string pString)
        {
            byte[] data = Convert.FromBase64String(pString);
            return System.Text.Encoding.UTF8.GetString(data);
        }
        /// <summary>
        /// Propriedade para a camada principal se conectar com a camada de persistencia.
        /// </summary>
        private static ISessionFactory _sessionFactory;

        //--------------------------------------------- Methods ------------------------------------------------------

        /// <summary>
        /// Método que inicializa a sessão.
        /// </summary>
        public void InitializeSession()
        {
            try
            {
                Configuration cfg = new Configuration();
                cfgPropertiesAdd(cfg, "connection.provider", typeof(NHibernate.Connection.DriverConnectionProvider));
                cfgPropertiesAdd(cfg, "dialect", typeof(NHibernate.Dialect.MsSql2012Dialect));
                cfgPropertiesAdd(cfg, "connection.driver_class", typeof(NHibernate.Driver.SqlClientDriver));
                cfgPropertiesAdd(cfg, "connection.connection_string", ConnectString);
                cfgPropertiesAdd(cfg, "command_timeout", "5000");
                cfgPropertiesAdd(cfg, "show_sql", (debug) ? "true" : "false");
                cfgPropertiesAdd(cfg, "hbm2ddl.auto", ("update"));
                cfgPropertiesAdd(cfg, "connection.isolation", ("ReadCommitted"));
                cfg.AddMapping(retornaHbmMapping());
                Rennerio.DataAccess.Config.ConfiguracaoBanco.MapearPorAtributos(cfg, typeof(Rennerio.Classes.PRT_VeiculoDTO).Assembly);
                Rennerio.DataAccess.Config.ConfiguracaoBanco.ConfigurarMariaDB(cfg);

                _sessionFactory = Rennerio.DataAccess.Config.ConfiguracaoBanco.CriarFabrica(cfg);
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Adiciona propriedade de conexão. 
        /// Tem como finalidade retirar a necessidade de colocar o AssemblyQualifiedName manualmente, que gera indiretamente o Fat-objects durante a inserção no arquivo de configuração. 
        /// </summary>
        /// <param name="cfg"></param>
        /// <param name="property"></param>
        /// <param name="type"></param>
        private void cfgPropertiesAdd(Configuration cfg, string property, Type type)
        {
            cfg.Properties.Add(property, type.AssemblyQualifiedName);
        }

        /// <summary>
        /// Adiciona propriedade de conexão com valor textual.
        /// </summary>
        /// <param name="cfg"></param>
        /// <param name="property"></param>
        /// <param name="value"></param>
        private void cfgPropertiesAdd(Configuration cfg, string property, string value)
        {
            cfg.Properties.Add(property, value);
        }

        /// <summary>
        /// Retorna o mapeamento das classes.
        /// </summary>
        private NHibernate.Cfg.MappingSchema.HbmMapping retornaHbmMapping()
        {
            ModelMapper mapper = new ModelMapper();
            mapper.AddMappings(typeof(Rennerio.DataAccess.V2.Base.ManagerSession).Assembly.ExportedTypes);

            return mapper.CompileMappingForAllExplicitlyAddedEntities();
        }

        /// <summary>
        /// Obtem uma sessão. 
        /// </summary>
        /// <returns></returns>
        public ISession GetSession()
        {
            return GetSession(null);
        }

        /// <summary>
        /// Método que verifica se a sessão está disponivel. 
        /// </summary>
        /// <param name="interceptor"></param>
        /// <returns></returns>
        private ISession GetSession(IInterceptor interceptor)
        {
            ISession session = ContextSession;

            // Se não tem sessão ou se a sessão estiver fechada, abre uma sessão.
            if ((session == null) || (session != null && !session.IsOpen))
            {
                if (interceptor != null)
                {
                    session = _sessionFactory.WithOptions()
                        .Interceptor(interceptor)
                        .OpenSession();
                }
                else
                {
                    session = _sessionFactory.OpenSession();
                }

                ContextSession = session;
            }

            return session;
        }

        /// <summary>
        /// Adiciona um Interceptor para a sessão.
        /// </summary>
        /// <param name="interceptor"></param>
        public void RegInterceptor(IInterceptor interceptor)
        {
            ISession session = ContextSession;

            if (session != null && session.IsOpen)
            {
                throw new global::NHibernate.Cache.CacheException("Você não pode registrar um interceptador depois que uma sessão já foi aberta");
            }

            GetSession(interceptor);
        }

        /// <summary>
        /// Obtem o padrão da sessão master. 
        /// </summary>
        public ISessionFactory SessaoMaster { get { return _sessionFactory; } }
        #endregion

        #region Métodos Utilitarios

        /// <summary>
        /// Método que fecha a sessão. 
        /// </summary>
        public void FecharSessao(bool sessaoDeFluxo = true)
        {
            ISession session = ContextSession;

            if (session != null)
                session.Clear();
        }


        /// <summary>
        /// Inicia uma transação.
        /// </summary>
        public void IniciarTransacao()
        {
            ITransaction transaction = ContextTransaction;

            // Seta a transação na sessao, baseado na dBCommand.
            if (transaction == null)
            {
                transaction = GetSession().BeginTransaction();
                ContextTransaction = transaction;
            }
        }

        /// <summary>
        /// Envia as transações.
        /// </summary>
        public void EnviarTransacao()
        {
            ITransaction transaction = ContextTransaction;

            try
            {
                if (VerificaTransacao())
                {
                    transaction.Commit();
                    ContextTransaction = null;
                }
            }
            catch (HibernateException)
            {
                VoltarTransacao();
                throw;
            }

        }

        /// <summary>
        /// Verifica se existe transação.
        /// </summary>
        public Boolean VerificaTransacao()
        {
            ITransaction transaction = ContextTransaction;
            return (transaction != null && !transaction.WasCommitted && !transaction.WasRolledBack);
        }

        /// <summary>
        /// Caso haja erro durante as transações, executa rollback.
        /// </summary>
        public void VoltarTransacao()
        {
            ITransaction transaction = ContextTransaction;

            try
            {
                if (VerificaTransacao())
                {
                    transaction.Rollback();
                }

                ContextTransaction = null;
            }
            finally
            {
                FecharSessao(true);
            }
        }

        /// <summary>
        /// Define a transação ativa para o contexto em execução.
        /// </summary>
        private ITransaction ContextTransaction
        {
            get
            {
#if NETFRAMEWORK
                if (VerificaSeEContextoWeb())
                {
                    return (ITransaction)HttpContext.Current.Items[chaveTransacao];
                }
#endif

                return (ITransaction)CallContext.GetData(chaveTransacao);
            }
            set
            {
#if NETFRAMEWORK
                if (VerificaSeEContextoWeb())
                {
                    HttpContext.Current.Items[chaveTransacao] = value;
                }
                else
#endif
                {
                    CallContext.SetData(chaveTransacao, value);
                }
            }
        }

        /// <summary>
        /// Contexto da sessão.
        /// </summary>
        private ISession ContextSession
        {

            get
            {
#if NETFRAMEWORK
                if (VerificaSeEContextoWeb())
                {
                    return (ISession)HttpContext.Current.Items[chaveSessao];
                }
#endif

                return (ISession)CallContext.GetData(chaveSessao);
            }
            set
            {
#if NETFRAMEWORK
                if (VerificaSeEContextoWeb())
                {
                    HttpContext.Current.Items[chaveSessao] = value;
                }
                else
#endif
                {
                    CallContext.SetData(chaveSessao, value);
                }
            }
        }

        #endregion

        #region Utilitarios de session


        //---------------------------------------------- Variables --------------------------------------------------

        private readonly bool debug = false; // Indica se deve imprimir a query no console.
        private const string chaveTransacao = "CONTEXT_TRANSACTION"; // Chave da transação.
        private const string chaveSessao = "CONTEXT_SESSION"; // Chave da sessão.

        //------------------------------------------------ Methods ---------------------------------------------------

        /// <summary>
        /// Verifica se o contexto em execução é web.
        /// </summary>
#if NETFRAMEWORK
        private bool VerificaSeEContextoWeb()
        {
            return (HttpContext.Current != null);
        }
#endif
        #endregion
    }

#if !NETFRAMEWORK
    /// <summary>
    /// No .NET 10 não há CallContext nem System.Web: a sessão e a transação ficam no fluxo
    /// (requisição ou thread) em que foram abertas.
    /// </summary>
    internal static class CallContext
    {
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, System.Threading.AsyncLocal<object>> dados = new System.Collections.Concurrent.ConcurrentDictionary<string, System.Threading.AsyncLocal<object>>();

        public static object GetData(string nome) { return dados.GetOrAdd(nome, n => new System.Threading.AsyncLocal<object>()).Value; }

        public static void SetData(string nome, object valor) { dados.GetOrAdd(nome, n => new System.Threading.AsyncLocal<object>()).Value = valor; }
    }
#endif
}
