using System;
using System.Linq;
using System.Net.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Banco = Rennerio.API.DataAccess.DataAccess;
using Xunit;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// Hosts 014 (Rennerio.API) in the test process on the MariaDB of RENNERIO_DB, after creating the
    /// tables of its EF model that the database lacks. Each run works on a client code of its own.
    /// </summary>
    public class Api014Fixture : IDisposable
    {
        public const string TokenMobileAPI = "YOUR_API_TOKEN";
        public const string TokenDashboard = "Dash2019";

        public WebApplicationFactory<Rennerio.API.DataAccess.DataAccess> Factory { get; }
        public HttpClient Client { get; }
        public int CodigoCliente { get; } = new Random().Next(100000, 999999);

        public Api014Fixture()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("RENNERIO_DB")))
                Environment.SetEnvironmentVariable("RENNERIO_DB", "Server=127.0.0.1;Port=3306;Database=RENNERIO;User ID=rennerio;Password=rennerio");

            using (var db = new Banco())
            {
                foreach (var comando in db.Database.GenerateCreateScript().Split(";" + Environment.NewLine).Select(s => s.Trim()))
                {
                    if (comando.StartsWith("CREATE TABLE ") || comando.StartsWith("CREATE INDEX "))
                        db.Database.ExecuteSqlRaw(comando.Replace("CREATE TABLE ", "CREATE TABLE IF NOT EXISTS ").Replace("CREATE INDEX ", "CREATE INDEX IF NOT EXISTS "));
                }
            }

            Factory = new WebApplicationFactory<Rennerio.API.DataAccess.DataAccess>();
            Client = Factory.CreateClient();
        }

        public void Dispose()
        {
            Client.Dispose();
            Factory.Dispose();
        }
    }

    [CollectionDefinition("Api014")]
    public class Api014Collection : ICollectionFixture<Api014Fixture>
    {
    }
}
