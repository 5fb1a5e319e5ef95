using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Rennerio.Classes;
using Xunit;
using Banco = Rennerio.API.DataAccess.DataAccess;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// The Intelbras facial reader's event push (/Intelbras/Facial): the reader is known by the address
    /// it calls from, and an entry of a known person becomes a passage, once per event time.
    /// </summary>
    [Collection("Api014")]
    public class IntelbrasTests
    {
        private readonly Api014Fixture mFixture;

        public IntelbrasTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>The test server gives no remote address; the reader calls from 127.0.0.1.</summary>
        private class DoLeitor : IStartupFilter
        {
            public Action<IApplicationBuilder> Configure(Action<IApplicationBuilder> next)
            {
                return app =>
                {
                    app.Use((contexto, seguinte) => { contexto.Connection.RemoteIpAddress = IPAddress.Loopback; return seguinte(); });
                    next(app);
                };
            }
        }

        [Fact]
        public void FacialEntry_IsStoredAsAPassage_OncePerEventTime()
        {
            int codigoPessoa;
            using (var db = new Banco())
            {
                db.PRO_Intelbras_Facial.Add(new PRO_Intelbras_FacialDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "Facial hall", Host = "127.0.0.1", UltimoAcesso = new DateTime(2000, 1, 1) });
                var pessoa = new PRT_PessoaDTO { CodigoCliente = mFixture.CodigoCliente, Nome = "Téo", Unidade = "9" };
                db.PRT_Pessoa.Add(pessoa);
                db.SaveChanges();
                codigoPessoa = pessoa.CodigoPessoa;
            }
            var cliente = mFixture.Factory.WithWebHostBuilder(b => b.ConfigureServices(s => s.AddTransient<IStartupFilter, DoLeitor>())).CreateClient();
            string info = "{\"Time\":\"2031-01-01 10:00:00\",\"Events\":[{\"Code\":\"AccessControl\",\"Data\":{\"UserID\":\"" + codigoPessoa + "\",\"Type\":\"Entry\",\"Method\":15}}]}";

            for (int i = 0; i < 2; i++)
                Assert.Equal(HttpStatusCode.OK, cliente.PostAsync("/Intelbras/Facial", new MultipartFormDataContent { { new StringContent(info), "info" } }).Result.StatusCode);

            using (var db = new Banco())
            {
                var passagem = db.PRO_Passagem.Single(p => p.CodigoCliente == mFixture.CodigoCliente && p.TipoEquipamento == "INTELBRAS - FACIAL");
                Assert.Equal("Téo", passagem.NomePessoa);
                Assert.Equal("FACE", passagem.Tipo);
                Assert.Equal(new DateTime(2031, 1, 1, 10, 0, 0), db.PRO_Intelbras_Facial.Single(f => f.Host == "127.0.0.1").UltimoAcesso);
            }
        }
    }
}
