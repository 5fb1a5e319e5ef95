using System;
using System.Net.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using MySqlConnector;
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
            mConexaoAnterior = Environment.GetEnvironmentVariable("RENNERIO_DB");
            var servidor = new MySqlConnectionStringBuilder(mConexaoAnterior ?? "Server=127.0.0.1;Port=3306;Database=RENNERIO;User ID=rennerio;Password=rennerio") { Database = "" };
            using (var conexao = new MySqlConnection(servidor.ConnectionString))
            {
                conexao.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS RENNERIO_API014", conexao).ExecuteNonQuery();
            }
            servidor.Database = "RENNERIO_API014";
            Environment.SetEnvironmentVariable("RENNERIO_DB", servidor.ConnectionString);

            Factory = new WebApplicationFactory<Banco>();
            Client = Factory.CreateClient();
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
