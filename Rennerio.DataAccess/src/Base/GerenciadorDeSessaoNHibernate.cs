using NHibernate;
using NHibernate.Cfg;
using NHibernate.Cfg.MappingSchema;
using NHibernate.Mapping.ByCode;
using Rennerio.Classes;
using Rennerio.DataAccess.Config;
using System;
using System.IO;
using System.Reflection;

namespace Rennerio.DataAccess.Base
{
    /// <summary>
    /// Gerenciador das sessões do DataAccess: uma fábrica para a aplicação, criada no primeiro uso,
    /// e uma sessão por thread, que FecharSessao só limpa (quem a obteve pode seguir usando).
    /// Sem RENNERIO_DB vai ao SQL Server; o hbm2ddl.auto=update cria no banco vazio as tabelas dos mapeamentos.
    /// </summary>
    public sealed class GerenciadorDeSessaoNHibernate
    {
        public static readonly GerenciadorDeSessaoNHibernate Istancia = new GerenciadorDeSessaoNHibernate();

        private ISessionFactory _sessionFactory;
        private readonly object travaFabrica = new object();
        [ThreadStatic]
        private static ISession _sessao;

        private GerenciadorDeSessaoNHibernate() { }

        public ISessionFactory SessaoMaster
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
                        ConfiguracaoBanco.MapearPorAtributos(cfg, typeof(ADM_UsuarioDTO).Assembly, MapasV2());
                        ConfiguracaoBanco.ConfigurarMariaDB(cfg);

                        _sessionFactory = ConfiguracaoBanco.CriarFabrica(cfg);
                    }
                    return _sessionFactory;
                }
            }
        }

        /// <summary>
        /// Os Maps do DataAccess V2, quando o programa o traz junto (ver ConfiguracaoBanco.MapearPorAtributos).
        /// </summary>
        private static HbmMapping MapasV2()
        {
            try
            {
                ModelMapper mapper = new ModelMapper();
                mapper.AddMappings(Assembly.Load("Rennerio.DataAccess.V2").GetExportedTypes());
                return mapper.CompileMappingForAllExplicitlyAddedEntities();
            }
            catch (FileNotFoundException)
            {
                return null;
            }
        }

        /// <summary>
        /// Sessão da thread; abre outra quando não há ou foi fechada.
        /// </summary>
        public ISession ObterSessao()
        {
            if (_sessao == null || !_sessao.IsOpen)
                _sessao = SessaoMaster.OpenSession();
            return _sessao;
        }

        /// <summary>
        /// Limpa a sessão da thread, sem fechá-la.
        /// </summary>
        public void FecharSessao()
        {
            if (_sessao != null)
                _sessao.Clear();
        }
    }
}
