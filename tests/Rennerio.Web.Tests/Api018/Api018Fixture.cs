using System;
using System.Net.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using Xunit;

namespace Rennerio.Web.Tests.Api018
{
    /// <summary>
    /// Hosts 018 in the test process on the MariaDB server of RENNERIO_DB, in a database that its
    /// start makes from its EF model. Each run works on a client code of its own.
    /// </summary>
    public class Api018Fixture : IDisposable
    {
        public const string TokenSCond = "<SCOND_API_TOKEN>";
        public const string TokenMobileAPI = "YOUR_API_TOKEN";

        public WebApplicationFactory<Rennerio.Web.API.Program> Factory { get; }
        public HttpClient Client { get; }
        public int CodigoCliente { get; } = new Random().Next(100000, 999999);

        private readonly string mConexaoOriginal = Environment.GetEnvironmentVariable("RENNERIO_DB");

        public Api018Fixture()
        {
            // A database of its own on the server of RENNERIO_DB, new for each run, which the start makes
            // from 018's model: the tables that the desktop's mappings make in RENNERIO hold some flags as numbers.
            var conexao = new MySqlConnectionStringBuilder(string.IsNullOrEmpty(mConexaoOriginal)
                ? "Server=127.0.0.1;Port=3306;Database=RENNERIO;User ID=rennerio;Password=rennerio" : mConexaoOriginal);
            conexao.Database = "RENNERIO_API018";
            Environment.SetEnvironmentVariable("RENNERIO_DB", conexao.ConnectionString);

            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.Database.EnsureDeleted();
            }

            Factory = new WebApplicationFactory<Rennerio.Web.API.Program>();
            Client = Factory.CreateClient();
        }

        public void Dispose()
        {
            Client.Dispose();
            Factory.Dispose();
            Environment.SetEnvironmentVariable("RENNERIO_DB", mConexaoOriginal);
        }
    }

    /// <summary>
    /// Runs apart from the other collections: RENNERIO_DB is read by the whole process.
    /// </summary>
    [CollectionDefinition("Api018", DisableParallelization = true)]
    public class Api018Collection : ICollectionFixture<Api018Fixture>
    {
    }
}
