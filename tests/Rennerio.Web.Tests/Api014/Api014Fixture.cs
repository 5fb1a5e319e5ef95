using System;
using System.Net.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using MySqlConnector;
using NHibernate;
using NHibernate.Mapping.ByCode;
using Rennerio.Classes;
using Rennerio.DataAccess.Config;
using Xunit;
using Banco = Rennerio.API.DataAccess.DataAccess;

// The 014 fixture points RENNERIO_DB, which the apps read per context, at its own database while its
// tests run; the collections therefore run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// Hosts 014 (Rennerio.API) in the test process on a database of its own on the MariaDB server of
    /// RENNERIO_DB, new for each run: the start makes its tables (and those of its VISTORIA and MaquinaCliente
    /// contexts in their databases), as it does for a user.
    /// </summary>
    public class Api014Fixture : IDisposable
    {
        public const string TokenMobileAPI = "YOUR_API_TOKEN";
        public const string TokenDashboard = "Dash2019";

        private readonly string mConexaoAnterior;

        public WebApplicationFactory<Banco> Factory { get; }
        public HttpClient Client { get; }
        public int CodigoCliente { get; } = new Random().Next(100000, 999999);

        public Api014Fixture()
        {
            mConexaoAnterior = BancoNovo("RENNERIO_API014", "");

            Factory = new WebApplicationFactory<Banco>();
            Client = Factory.CreateClient();
        }

        /// <summary>
        /// Points RENNERIO_DB at the database pBanco of its server, dropped when it was there, after the SQL
        /// pComando; returns the setting as it was.
        /// </summary>
        public static string BancoNovo(string pBanco, string pComando)
        {
            string anterior = Environment.GetEnvironmentVariable("RENNERIO_DB");
            var servidor = new MySqlConnectionStringBuilder(anterior ?? "Server=127.0.0.1;Port=3306;Database=RENNERIO;User ID=rennerio;Password=rennerio") { Database = "" };
            using (var conexao = new MySqlConnection(servidor.ConnectionString))
            {
                conexao.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS " + pBanco + "; " + pComando, conexao).ExecuteNonQuery();
            }
            servidor.Database = pBanco;
            Environment.SetEnvironmentVariable("RENNERIO_DB", servidor.ConnectionString);
            return anterior;
        }

        /// <summary>
        /// The desktop's DataAccess session on the database of RENNERIO_DB, as 008 builds it (the DTOs mapped by their
        /// attributes, with the types of the V2 maps): its tables made.
        /// </summary>
        public static ISessionFactory SessaoDesktop()
        {
            var mapasV2 = new ModelMapper();
            mapasV2.AddMappings(typeof(Rennerio.DataAccess.V2.Maps.ADM_LOGMap).Assembly.ExportedTypes);
            var cfg = new NHibernate.Cfg.Configuration().SetProperty("hbm2ddl.auto", "update");
            ConfiguracaoBanco.MapearPorAtributos(cfg, typeof(PRT_ClienteDTO).Assembly, mapasV2.CompileMappingForAllExplicitlyAddedEntities());
            ConfiguracaoBanco.ConfigurarMariaDB(cfg);
            return cfg.BuildSessionFactory();
        }

        public void Dispose()
        {
            Client.Dispose();
            Factory.Dispose();
            Environment.SetEnvironmentVariable("RENNERIO_DB", mConexaoAnterior);
        }
    }

    [CollectionDefinition("Api014")]
    public class Api014Collection : ICollectionFixture<Api014Fixture>
    {
    }
}
