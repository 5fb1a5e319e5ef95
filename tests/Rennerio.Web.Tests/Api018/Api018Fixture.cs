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
    /// the web APIs' EF models that the database lacks. Each run works on a client code of its own.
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

            // 014 (the later version) shares the database and declares column defaults that 018 does
            // not: its tables are made first, whichever API's tests start first.
            CriaTabelas(new Rennerio.API.DataAccess.DataAccess());
            CriaTabelas(new Rennerio.Web.API.DataAccess.DataAccess());

            Factory = new WebApplicationFactory<Rennerio.Web.API.Program>();
            Client = Factory.CreateClient();
        }

        private static void CriaTabelas(DbContext pContexto)
        {
            using (pContexto)
            {
                foreach (var comando in pContexto.Database.GenerateCreateScript().Split(";" + Environment.NewLine).Select(s => s.Trim()))
                {
                    // Tables only: one that the desktop's mappings made first may lack an indexed column.
                    if (comando.StartsWith("CREATE TABLE "))
                        pContexto.Database.ExecuteSqlRaw(comando.Replace("CREATE TABLE ", "CREATE TABLE IF NOT EXISTS "));
                }
            }
        }

        public void Dispose()
        {
            Client.Dispose();
            Factory.Dispose();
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
