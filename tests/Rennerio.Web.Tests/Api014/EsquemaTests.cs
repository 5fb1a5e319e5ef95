/*
 * Runs the web app against a database made for each test instead of the shared fixture, to check
 * that the app and the desktop's DataAccess session work on the same tables whichever of them
 * creates them first. The class is outside the Api014 collection and takes no fixture. Each test
 * switches databases through BancoNovo and writes its result back into RENNERIO_DB in finally, so
 * later tests use the earlier database. The first two tests lay down the desktop tables before
 * starting the app through a WebApplicationFactory; the third starts the app first and then has
 * the desktop session write into its tables.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Microsoft.AspNetCore.Mvc.Testing;
using Rennerio.Classes;
using Xunit;
using Banco = Rennerio.API.DataAccess.DataAccess;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// 014's start on a database whose tables the desktop made first, as its DataAccess session makes them
    /// (the DTOs mapped by their attributes, with the types of the V2 maps).
    /// </summary>
    public class EsquemaTests
    {
        [Fact]
        public void OnTheDesktopsTables_TheStartAddsTheMissingColumns_AndTheImportedClientReadsBack()
        {
            // BancoNovo takes the database name and its creation script; its result is what
            // finally writes back into RENNERIO_DB.
            string anterior = Api014Fixture.BancoNovo("RENNERIO_DESKTOP", "CREATE DATABASE RENNERIO_DESKTOP");
            try
            {
                // Building the desktop session factory lays down its tables; it is disposed at
                // once because only the schema is needed.
                Api014Fixture.SessaoDesktop().Dispose();

                // The factory is created only after those tables exist, so the app's start runs
                // over them.
                using (var factory = new WebApplicationFactory<Banco>())
                {
                    var mensagem = new HttpRequestMessage(HttpMethod.Post, "/api/v3/acesso/cliente")
                    {
                        Content = new StringContent("{\"codigoCliente\":4321,\"nomeCliente\":\"Cond. Mar\",\"hostExterno\":\"http://127.0.0.1/\",\"portaExterno\":\"8080\"}", Encoding.UTF8, "application/json")
                    };
                    // The v3 route reads its token from this header.
                    mensagem.Headers.Add("token", "PLACEHOLDER_API_TOKEN_V3");
                    Assert.Equal(HttpStatusCode.OK, factory.CreateClient().SendAsync(mensagem).Result.StatusCode);
                }

                using (var db = new Banco())
                {
                    // Written through the V2 map, which leaves out the flags that only the DTO's attributes map.
                    var cliente = db.PRT_Cliente.Single(c => c.Codigo == 4321);
                    Assert.Equal("Cond. Mar", cliente.NomeFantasia);
                    Assert.False(cliente.UtilizaNorriren);
                    // BloqueadoTMP, which the desktop's mapping has not, is added by the start.
                    Assert.Empty(db.PRT_BiometriaControlID.ToList());
                }
            }
            finally
            {
                // Runs even when an assertion fails, so other tests don't run against this
                // database.
                Environment.SetEnvironmentVariable("RENNERIO_DB", anterior);
            }
        }

        [Fact]
        public void OnTheDesktopsTables_TheFaceReadersPush_StoresThePassage()
        {
            string anterior = Api014Fixture.BancoNovo("RENNERIO_DESKTOP", "CREATE DATABASE RENNERIO_DESKTOP");
            try
            {
                using (var fabrica = Api014Fixture.SessaoDesktop())
                using (var sessao = fabrica.OpenSession())
                using (var transacao = sessao.BeginTransaction())
                {
                    // The push finds the reader by this device id, matched against device_id in
                    // the body.
                    sessao.Save(new PRO_ControlID_FacialDTO { CodigoCliente = 77, Descricao = "Facial hall", DeviceIDControlID = "FAC77A", RecebeQRVisitante = "S" });
                    // The person the access log's user_id is expected to resolve to; the stored
                    // passage must carry this name.
                    sessao.Save(new PRT_PessoaDTO { CodigoCliente = 77, Nome = "Ana", Unidade = "12" });
                    // Committed before the app starts, so the push finds both rows.
                    transacao.Commit();
                }

                using (var factory = new WebApplicationFactory<Banco>())
                {
                    var corpo = "{\"device_id\":\"FAC77A\",\"object_changes\":[{\"object\":\"access_logs\",\"type\":\"inserted\",\"values\":{\"id\":\"1\",\"time\":\"1700000000\",\"event\":\"7\",\"device_id\":\"FAC77A\",\"user_id\":\"1\",\"portal_id\":\"1\",\"identification_rule_id\":\"1\",\"card_value\":\"0\",\"cause\":0}}]}";
                    Assert.Equal(HttpStatusCode.OK, factory.CreateClient().PostAsync("/api/notification/facial/dao", new StringContent(corpo, Encoding.UTF8, "application/json")).Result.StatusCode);
                }

                using (var db = new Banco())
                    Assert.Equal("Ana", db.PRO_Passagem.Single(p => p.CodigoCliente == 77 && p.TipoEquipamento == "CONTROL ID - Leitor Facial").NomePessoa);
            }
            finally
            {
                Environment.SetEnvironmentVariable("RENNERIO_DB", anterior);
            }
        }

        [Fact]
        public void OnTablesThe014StartMadeFirst_TheDesktopsMultiTriggerBoard_OpensThroughTheTriggerRoute()
        {
            string anterior = Api014Fixture.BancoNovo("RENNERIO_DESKTOP", "CREATE DATABASE RENNERIO_DESKTOP");
            try
            {
                // Binding to port 0 lets the system pick a free port; the listener is stopped
                // right away so the board listener can take that port.
                var livre = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                livre.Start();
                int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
                livre.Stop();
                // The HttpListener plays the board, receiving the request the app sends to the
                // saved host and port.
                using (var placa = new HttpListener())
                using (var factory = new WebApplicationFactory<Banco>())
                {
                    // CreateClient starts the app here, before the desktop session opens, so 014's
                    // start makes the tables first.
                    var cliente = factory.CreateClient();
                    placa.Prefixes.Add("http://127.0.0.1:" + porta + "/");
                    placa.Start();
                    int codigo;
                    using (var fabrica = Api014Fixture.SessaoDesktop())
                    using (var sessao = fabrica.OpenSession())
                    using (var transacao = sessao.BeginTransaction())
                    {
                        var multi = new PRO_PlacaMultiAcionamentoDTO { CodigoCliente = 78, Descricao = "Multi portaria", Host = "127.0.0.1", Porta = porta, Usuario = "admin", Senha = "admin", QuantidadeRele = 4 };
                        sessao.Save(multi);
                        // The trigger points at the board through CodigoPlaca, which is generated
                        // on Save, and asks for relay 2.
                        var acionador = new PRT_AcionadorDTO { CodigoCliente = 78, Descricao = "PORTAO", Modelo = "PLACA - MULTI", CodigoEquipamento = multi.CodigoPlaca, Rele = 2 };
                        sessao.Save(acionador);
                        transacao.Commit();
                        codigo = acionador.Codigo;
                    }

                    // The wait for the board's request begins before the route is called, so the
                    // request is not missed.
                    var pedido = placa.GetContextAsync();
                    var mensagem = new HttpRequestMessage(HttpMethod.Get, "/WebAPI/Open/Acionador/" + codigo + "/");
                    mensagem.Headers.Add("pTokenAPI", Api014Fixture.TokenMobileAPI);
                    mensagem.Headers.Add("pUser", "MANAGER");
                    // Not awaited, because the app's call to the board doesn't end until the
                    // board's response is closed below.
                    var resposta = cliente.SendAsync(mensagem);
                    // The board the desktop saved is read back with its port, in a table 014's start made first.
                    Assert.True(pedido.Wait(TimeSpan.FromSeconds(10)));
                    Assert.Equal("/api/?rele=2", pedido.Result.Request.RawUrl);
                    // Closing the board's response lets the app's call finish; reading
                    // resposta.Result before this line would wait on it.
                    pedido.Result.Response.Close();
                    Assert.Equal(HttpStatusCode.OK, resposta.Result.StatusCode);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("RENNERIO_DB", anterior);
            }
        }
    }
}
