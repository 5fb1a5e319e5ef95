using System;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using Xunit;
using Rennerio.API.DataAccess;
using Banco = Rennerio.API.DataAccess.DataAccess;

// The 014 fixture points RENNERIO_DB, which the apps read per context, at its own database while its
// tests run; the collections therefore run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// Hosts 014 (Rennerio.API) in the test process on a database of its own on the MariaDB server of
    /// RENNERIO_DB, holding the tables of 014's EF model (and those of its VISTORIA and MaquinaCliente
    /// contexts in their databases). Their NOT NULL columns get the zero value as default, so that
    /// NHibernate's inserts (009's maps leave some of them out) pass as well.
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
                new MySqlCommand("DROP DATABASE IF EXISTS RENNERIO_API014; CREATE DATABASE RENNERIO_API014; CREATE DATABASE IF NOT EXISTS VISTORIA; CREATE DATABASE IF NOT EXISTS MaquinaCliente;", conexao).ExecuteNonQuery();
            }
            servidor.Database = "RENNERIO_API014";
            Environment.SetEnvironmentVariable("RENNERIO_DB", servidor.ConnectionString);

            CriaTabelas(new Banco());
            CriaTabelas(new VistoriaDataAccess());
            CriaTabelas(new MaquinaDataAccess());

            Factory = new WebApplicationFactory<Banco>();
            Client = Factory.CreateClient();
        }

        /// <summary>
        /// Creates the tables of the context's model that its database lacks (VISTORIA and MaquinaCliente
        /// are kept from run to run).
        /// </summary>
        private static void CriaTabelas(DbContext pContexto)
        {
            using (pContexto)
            {
                foreach (var comando in pContexto.Database.GenerateCreateScript().Split(";" + Environment.NewLine).Select(s => s.Trim()).Where(s => s.StartsWith("CREATE TABLE ")))
                    pContexto.Database.ExecuteSqlRaw(Regex.Replace(comando.Replace("CREATE TABLE ", "CREATE TABLE IF NOT EXISTS "), @"^(\s*`[^`]+` (\S+)[^\n]*? NOT NULL)(,?)$", m => m.Groups[1].Value + " DEFAULT " + ZeroDe(m.Groups[2].Value) + m.Groups[3].Value, RegexOptions.Multiline));
            }
        }

        private static string ZeroDe(string pTipo)
        {
            return pTipo.StartsWith("datetime") ? "'1900-01-01'" : Regex.IsMatch(pTipo, "char|text|blob") ? "''" : "0";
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
