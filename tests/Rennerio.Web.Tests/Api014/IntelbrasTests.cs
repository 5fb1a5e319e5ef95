/*
 * Checks the Intelbras push routes of the web app by writing the devices, people, vehicles and
 * gates straight to the database and then posting the device's message as the device sends it. The
 * facial reader is looked up by the caller's address, so its test builds a derived server whose
 * pipeline sets that address. The two LPR tests post a plate reading, and the camera is looked up
 * by its serial. Client codes are offsets from the fixture's code, so the passages each test reads
 * back are its own.
 */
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
            /// <summary>
            /// Puts a first middleware in front of the app's pipeline that sets the remote address
            /// to loopback and then runs the rest; calling next(app) after Use means the address is
            /// set before any of the app's own middleware reads it.
            /// </summary>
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
                // Host matches the address DoLeitor sets, and the old UltimoAcesso lets the later
                // update to the event time be seen.
                db.PRO_Intelbras_Facial.Add(new PRO_Intelbras_FacialDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "Facial hall", Host = "127.0.0.1", UltimoAcesso = new DateTime(2000, 1, 1) });
                var pessoa = new PRT_PessoaDTO { CodigoCliente = mFixture.CodigoCliente, Nome = "Téo", Unidade = "9" };
                db.PRT_Pessoa.Add(pessoa);
                db.SaveChanges();
                // The person's generated key becomes the UserID in the reader's event.
                codigoPessoa = pessoa.CodigoPessoa;
            }
            // WithWebHostBuilder makes a separate server with the filter added, leaving the
            // fixture's shared client unchanged.
            var cliente = mFixture.Factory.WithWebHostBuilder(b => b.ConfigureServices(s => s.AddTransient<IStartupFilter, DoLeitor>())).CreateClient();
            // One entry event of the stored person at a fixed Time; the same text is posted twice.
            string info = "{\"Time\":\"2031-01-01 10:00:00\",\"Events\":[{\"Code\":\"AccessControl\",\"Data\":{\"UserID\":\"" + codigoPessoa + "\",\"Type\":\"Entry\",\"Method\":15}}]}";

            for (int i = 0; i < 2; i++)
                Assert.Equal(HttpStatusCode.OK, cliente.PostAsync("/Intelbras/Facial", new MultipartFormDataContent { { new StringContent(info), "info" } }).Result.StatusCode);

            using (var db = new Banco())
            {
                // Single requires the two posts with the same event time to leave exactly one
                // passage.
                var passagem = db.PRO_Passagem.Single(p => p.CodigoCliente == mFixture.CodigoCliente && p.TipoEquipamento == "INTELBRAS - FACIAL");
                Assert.Equal("Téo", passagem.NomePessoa);
                Assert.Equal("FACE", passagem.Tipo);
                // UltimoAcesso is expected to move to the event's Time.
                Assert.Equal(new DateTime(2031, 1, 1, 10, 0, 0), db.PRO_Intelbras_Facial.Single(f => f.Host == "127.0.0.1").UltimoAcesso);
            }
        }

        /// <summary>A plate read by an Intelbras LPR camera is a passage of the vehicle's unit, and the gates the camera
        /// is tied to count the opening (client with gate maintenance notice).</summary>
        [Fact]
        public void LprPlate_IsStoredAndCountsTheGateOfTheCamera()
        {
            int codigoPortao;
            using (var db = new Banco())
            {
                // The maintenance notice flag is set on this client, and the gate count is checked
                // under it.
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = mFixture.CodigoCliente + 13, RazaoSocial = "COND LPR", NomeFantasia = "COND LPR", UtilizaAvisoManutencaoPortao = true });
                var lpr = new PRO_IntelbrasLPRDTO { CodigoCliente = mFixture.CodigoCliente + 13, Descricao = "LPR entrada", Serial = "LPR-T1", Direcao = "ENTRADA" };
                db.PRO_IntelbrasLPR.Add(lpr);
                var portao = new PRT_PortaoDTO { CodigoCliente = mFixture.CodigoCliente + 13, Descricao = "Portão 1" };
                db.PRT_Portao.Add(portao);
                // Saved first so that the gate and the camera have generated codes for the
                // association row below.
                db.SaveChanges();
                // Ties the gate to the camera by equipment type and the camera's code.
                db.PRT_AssociaEquipamentoPortao.Add(new PRT_AssociaEquipamentoPortaoDTO { CodigoCliente = mFixture.CodigoCliente + 13, CodigoPortao = portao.Codigo, TipoEquipamento = "INTELBRAS - LPR", CodigoEquipamento = lpr.Codigo });
                // Stored with a hyphen, while the camera reads the plate without one, so the match
                // must not depend on the hyphen.
                db.PRT_Veiculo.Add(new PRT_VeiculoDTO { CodigoCliente = mFixture.CodigoCliente + 13, NumeroApartamento = "12", Placa = "LPR-1234" });
                db.SaveChanges();
                codigoPortao = portao.Codigo;
            }
            // The camera is found by SnapInfo.DeviceID, which must equal its Serial.
            string leitura = "{\"Picture\":{\"Plate\":{\"PlateNumber\":\"LPR1234\"},\"SnapInfo\":{\"DeviceID\":\"LPR-T1\"}}}";

            var resposta = mFixture.Client.PostAsync("/NotificationInfo/TollgateInfo", new StringContent(leitura, System.Text.Encoding.UTF8, "application/json")).Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            using (var db = new Banco())
            {
                Assert.Equal("12", db.PRO_Passagem.Single(p => p.CodigoCliente == mFixture.CodigoCliente + 13 && p.TipoEquipamento == "INTELBRAS - LPR").NumeroApartamento);
                // The gate tied to the camera is expected to hold a count of 1 after one reading.
                Assert.Equal(1, db.PRT_Portao.Single(p => p.Codigo == codigoPortao).Contador);
            }
        }

        /// <summary>A plate also registered in another client is a passage of the camera's client, with the unit the
        /// plate has there (as the desktop's plate reading looks only among the camera client's vehicles).</summary>
        [Fact]
        public void LprPlate_AlsoRegisteredInAnotherClient_IsAPassageOfTheCameraClient()
        {
            int cliente = mFixture.CodigoCliente + 14;
            using (var db = new Banco())
            {
                // The other client's vehicle with the same plate is saved in its own earlier
                // SaveChanges, ahead of the camera client's vehicle.
                db.PRT_Veiculo.Add(new PRT_VeiculoDTO { CodigoCliente = cliente + 1, NumeroApartamento = "88", Placa = "LPR-5678" });
                db.SaveChanges();
                db.PRO_IntelbrasLPR.Add(new PRO_IntelbrasLPRDTO { CodigoCliente = cliente, Descricao = "LPR garagem", Serial = "LPR-T2", Direcao = "ENTRADA" });
                db.PRT_Veiculo.Add(new PRT_VeiculoDTO { CodigoCliente = cliente, NumeroApartamento = "7", Placa = "LPR-5678" });
                db.SaveChanges();
            }
            string leitura = "{\"Picture\":{\"Plate\":{\"PlateNumber\":\"LPR5678\"},\"SnapInfo\":{\"DeviceID\":\"LPR-T2\"}}}";

            Assert.Equal(HttpStatusCode.OK, mFixture.Client.PostAsync("/NotificationInfo/TollgateInfo", new StringContent(leitura, System.Text.Encoding.UTF8, "application/json")).Result.StatusCode);

            using (var db = new Banco())
            {
                // Found by the camera's serial; the passage must carry the camera's client and
                // that client's unit 7, not 88.
                var passagem = db.PRO_Passagem.Single(p => p.Serial == "LPR-T2");
                Assert.Equal(cliente, passagem.CodigoCliente);
                Assert.Equal("7", passagem.NumeroApartamento);
            }
        }
    }
}
