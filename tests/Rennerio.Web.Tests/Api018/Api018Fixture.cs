using System;
using System.Linq;
using System.Net.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Rennerio.Web.Tests.Api018
{
    /// <summary>
    /// Hosts 018 in the test process on the MariaDB of RENNERIO_DB, after creating the tables of
    /// its EF model that the database lacks. Each run works on a client code of its own.
    /// </summary>
    public class Api018Fixture : IDisposable
    {
        public const string TokenSCond = "<SCOND_API_TOKEN>";
        public const string TokenMobileAPI = "YOUR_API_TOKEN";

        public WebApplicationFactory<Rennerio.Web.API.Program> Factory { get; }
        public HttpClient Client { get; }
        public int CodigoCliente { get; } = new Random().Next(100000, 999999);

        public Api018Fixture()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("RENNERIO_DB")))
                Environment.SetEnvironmentVariable("RENNERIO_DB", "Server=127.0.0.1;Port=3306;Database=RENNERIO;User ID=rennerio;Password=rennerio");

            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                foreach (var comando in db.Database.GenerateCreateScript().Split(";" + Environment.NewLine).Select(s => s.Trim()))
                {
                    // Tables only: one that the desktop's mappings made first may lack an indexed column.
                    if (comando.StartsWith("CREATE TABLE "))
                        db.Database.ExecuteSqlRaw(comando.Replace("CREATE TABLE ", "CREATE TABLE IF NOT EXISTS "));
                }
            }

            Factory = new WebApplicationFactory<Rennerio.Web.API.Program>();
            Client = Factory.CreateClient();
        }

        public void Dispose()
        {
            Client.Dispose();
            Factory.Dispose();
        }
    }

    [CollectionDefinition("Api018")]
    public class Api018Collection : ICollectionFixture<Api018Fixture>
    {
    }
}
