/*
 * Drives the facial terminal's event webhook at /Hikvision/ through the shared Api018 fixture's
 * test server, then checks the rows it leaves in the database. Each test first stores a terminal
 * row whose Host is this instance's random address. Postar then sends a multipart event log, made
 * to appear to come from that address by a startup filter. The test reads back the passage,
 * terminal or event rows. xUnit builds a new class instance for each test, so each test gets its
 * own address and its own terminal row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Rennerio.Classes;
using Xunit;

namespace Rennerio.Web.Tests.Api018
{
    /// <summary>
    /// The Hikvision terminal's event webhook: an access event of a known terminal becomes a
    /// passage of the person, a visitor's QR code becomes an event of the client. The terminal is
    /// known by the address it calls from.
    /// </summary>
    [Collection("Api018")]
    public class HikvisionTests
    {
        private readonly Api018Fixture mFixture;
        /// <summary>
        /// A random address under a fixed two-octet prefix: third octet 0 to 254, fourth 1 to 254,
        /// since Random.Next excludes its upper bound. It is the terminal's stored Host and, by
        /// default, the caller address that Postar fakes, which is how the webhook ties the event
        /// to this terminal.
        /// </summary>
        private readonly string mHost = "10.18." + new Random().Next(0, 255) + "." + new Random().Next(1, 255);

        public HikvisionTests(Api018Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>The test server gives no remote address; the terminal calls from the address given.</summary>
        private class DoTerminal : IStartupFilter
        {
            private readonly IPAddress mEndereco;

            public DoTerminal(IPAddress pEndereco) { mEndereco = pEndereco; }

            /// <summary>
            /// Adds a middleware ahead of the app's own before calling next(app), so every later
            /// middleware and the controller see the overwritten remote address.
            /// </summary>
            public Action<IApplicationBuilder> Configure(Action<IApplicationBuilder> next)
            {
                return app =>
                {
                    app.Use((contexto, seguinte) => { contexto.Connection.RemoteIpAddress = mEndereco; return seguinte(); });
                    next(app);
                };
            }
        }

        /// <summary>
        /// Stores a terminal of the fixture's client at this instance's address and returns it with
        /// the Codigo the save assigned.
        /// </summary>
        private PRO_Hikvision_FacialDTO NovoTerminal(Rennerio.Web.API.DataAccess.DataAccess pDb)
        {
            var terminal = new PRO_Hikvision_FacialDTO { CodigoCliente = mFixture.CodigoCliente, Host = mHost, Descricao = "Portaria social" };
            pDb.PRO_Hikvision_Facial.Add(terminal);
            pDb.SaveChanges();
            return terminal;
        }

        /// <summary>
        /// Posts one access event as the multipart field event_log and returns only the status
        /// code. pMajor becomes majorEventType: 5 makes a passage in the tests below, 3 does not.
        /// pDe replaces the faked caller address; null keeps mHost. The log's own ipAddress is
        /// always mHost, so a call with another pDe shows the terminal is matched by the
        /// connection's address and not by the body.
        /// </summary>
        private HttpStatusCode Postar(int pMajor, string pUserType, string pEmployeeNo, string pCardNo = "", string pDe = null)
        {
            // The event's dateTime is what the first test expects back as the passage's
            // DataHoraGerou, and subEventType is the same in every call.
            var log = new
            {
                ipAddress = mHost, dateTime = "2026-12-18T10:00:00", eventType = "AccessControllerEvent",
                AccessControllerEvent = new { majorEventType = pMajor, subEventType = 75, userType = pUserType, employeeNoString = pEmployeeNo, cardNo = pCardNo }
            };
            var corpo = new MultipartFormDataContent { { new StringContent(JsonConvert.SerializeObject(log)), "event_log" } };
            // WithWebHostBuilder gives a separate server for each call, with the startup filter
            // registered for this call's address only.
            var cliente = mFixture.Factory.WithWebHostBuilder(b => b.ConfigureServices(s => s.AddTransient<IStartupFilter>(_ => new DoTerminal(IPAddress.Parse(pDe ?? mHost))))).CreateClient();
            return cliente.PostAsync("/Hikvision/", corpo).Result.StatusCode;
        }

        [Fact]
        public void AccessEvent_OfAKnownPerson_IsStoredAsPassage()
        {
            // The terminal and a person of the fixture's client are saved in their own context, so
            // their codes exist before the post and the check reads through a fresh context.
            int codigoTerminal, codigoPessoa;
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                codigoTerminal = NovoTerminal(db).Codigo;
                var pessoa = new PRT_PessoaDTO { CodigoCliente = mFixture.CodigoCliente, Nome = "Maria Prado", Unidade = "204", Bloco = "B" };
                db.PRT_Pessoa.Add(pessoa);
                db.SaveChanges();
                codigoPessoa = pessoa.CodigoPessoa;
            }

            // Major event 5, user type normal and the person's code as employee number is the case
            // that becomes a passage.
            Assert.Equal(HttpStatusCode.OK, Postar(5, "normal", codigoPessoa.ToString()));

            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // Single also requires exactly one passage for this terminal and client.
                var passagem = db.PRO_Passagem.Single(w => w.CodigoEquipamento == codigoTerminal && w.CodigoCliente == mFixture.CodigoCliente);
                Assert.Equal("PASSAGEM", passagem.Evento);
                Assert.Equal("HIKVISION - TERM. FACIAL", passagem.TipoEquipamento);
                Assert.Equal(codigoPessoa, passagem.CodigoPessoa);
                // The passage's apartment number comes from the person's Unidade.
                Assert.Equal("204", passagem.NumeroApartamento);
                Assert.Equal(new DateTime(2026, 12, 18, 10, 0, 0), passagem.DataHoraGerou);
            }
        }

        [Fact]
        public void AccessEvent_FromAnotherAddressThanTheTerminals_IsNoPassage()
        {
            int codigoTerminal, codigoPessoa;
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                codigoTerminal = NovoTerminal(db).Codigo;
                var pessoa = new PRT_PessoaDTO { CodigoCliente = mFixture.CodigoCliente, Nome = "Ana Prado", Unidade = "205" };
                db.PRT_Pessoa.Add(pessoa);
                db.SaveChanges();
                codigoPessoa = pessoa.CodigoPessoa;
            }

            // The event comes from another address than the terminal's, while the body still names
            // the terminal's address; the webhook still answers OK.
            Assert.Equal(HttpStatusCode.OK, Postar(5, "normal", codigoPessoa.ToString(), "", "10.17.0.1"));

            // No passage of this terminal for this person may exist.
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
                Assert.False(db.PRO_Passagem.Any(w => w.CodigoEquipamento == codigoTerminal && w.CodigoPessoa == codigoPessoa));
        }

        [Fact]
        public void OtherMajorEvent_OnlyMarksTheTerminalAsHeard()
        {
            int codigoTerminal;
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
                codigoTerminal = NovoTerminal(db).Codigo;

            // Major event 3 with an employee number that names no stored person.
            Assert.Equal(HttpStatusCode.OK, Postar(3, "normal", "1"));

            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // A receipt time within the last five minutes counts as heard by this call.
                Assert.True(db.PRO_Hikvision_Facial.Single(w => w.Codigo == codigoTerminal).UltimoRecebimento > DateTime.Now.AddMinutes(-5));
                Assert.False(db.PRO_Passagem.Any(w => w.CodigoEquipamento == codigoTerminal && w.TipoEquipamento == "HIKVISION - TERM. FACIAL"));
            }
        }

        [Fact]
        public void VisitorQrCode_BecomesVisitorEventOfTheClient()
        {
            // A fresh QR code per run, so the visitor row holding it is this test's.
            string qrCode = Guid.NewGuid().ToString("N");
            int codigoUsuario;
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                NovoTerminal(db);
                // The visitor row is dated today and carries the QR code and the unit number the
                // event is checked for.
                var visitante = new PRT_UTechUserDTO { CodigoCliente = mFixture.CodigoCliente, Nome = "Pedro Visita", NumeroApartamento = "305", QrCode = qrCode, Data = DateTime.Today };
                db.PRT_UtechUsuario.Add(visitante);
                db.SaveChanges();
                codigoUsuario = visitante.Codigo;
            }

            // A visitor event: the employee number is V followed by the visitor's Codigo, and the
            // QR code goes in as the card number.
            Assert.Equal(HttpStatusCode.OK, Postar(5, "visitor", "V" + codigoUsuario, qrCode));

            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // The event is found by the visitor's name in ResponsavelDispositivo; its
                // ContactID and unit must then match.
                var evento = db.PRT_Evento.Single(w => w.CodigoCliente == mFixture.CodigoCliente && w.ResponsavelDispositivo == "Pedro Visita");
                Assert.Equal("V110", evento.ContactID);
                Assert.Equal("305", evento.NumeroApartamento);
            }
        }
    }
}
