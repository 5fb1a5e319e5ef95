/*
 * Pushes QR code reads to the hosted app the way the porter's device would, using the HTTP client
 * from the collection fixture. The test stores a visitor under a client code of its own and sends
 * the same read twice, first with a browser User-Agent and then with the device's. It checks the
 * event table after each read. The read's key is the visitor's stored code, so the visitor must be
 * saved before any read.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Rennerio.Classes;
using Xunit;
using Banco = Rennerio.API.DataAccess.DataAccess;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// The UTech porter's push (utech/?request=qrcode): a visitor's QR code read at the door opens a
    /// V110 event on the visitor's client; only the UTech device is listened to.
    /// </summary>
    [Collection("Api014")]
    public class UTechTests
    {
        private readonly Api014Fixture mFixture;

        public UTechTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>
        /// Both reads are expected to answer 200, including the one whose agent is ignored. The
        /// outcome therefore shows up only in the database, not in the status code.
        /// </summary>
        private void Ler(string pAgente, int pChave, string pQrCode)
        {
            var mensagem = new HttpRequestMessage(HttpMethod.Get, "/utech/?request=qrcode&key=" + pChave + "&qrcode=" + pQrCode);
            mensagem.Headers.Add("User-Agent", pAgente);
            Assert.Equal(HttpStatusCode.OK, mFixture.Client.SendAsync(mensagem).Result.StatusCode);
        }

        [Fact]
        public void VisitorsQrCode_OpensAnEventOnTheClient_WhenTheUTechDeviceSendsIt()
        {
            // The +7 offset keeps this client apart from the other tests in the collection, which
            // use other offsets of the same fixture code.
            int cliente = mFixture.CodigoCliente + 7;
            // Ten hex characters of a new Guid make a fresh QR code on each run, so rows from
            // earlier runs cannot match it.
            string qr = Guid.NewGuid().ToString("N").Substring(0, 10);
            int chave;
            using (var db = new Banco())
            {
                var visitante = new PRT_UTechUserDTO { CodigoCliente = cliente, Nome = "Vera", NumeroApartamento = "55", QrCode = qr, Data = DateTime.Today, HoraInicial = DateTime.Today, HoraFinal = DateTime.Today };
                db.PRT_UtechUsuario.Add(visitante);
                db.SaveChanges();
                // The code is read only after SaveChanges, so it holds the key the database
                // assigned.
                chave = visitante.Codigo;
            }

            // The browser read comes first. If it created an event, the Single check after the
            // device read would find two events and fail.
            Ler("Mozilla/5.0", chave, qr);
            using (var db = new Banco())
                Assert.Empty(db.PRT_Evento.Where(e => e.CodigoCliente == cliente));

            // The read is identical except for the User-Agent header.
            Ler("uTech-Porteiro", chave, qr);
            using (var db = new Banco())
            {
                // Single fails on zero or two events, so the device read must create exactly one.
                var evento = db.PRT_Evento.Single(e => e.CodigoCliente == cliente);
                Assert.Equal("V110", evento.ContactID);
                Assert.Equal("Vera", evento.ResponsavelDispositivo);
                Assert.Equal("55", evento.NumeroApartamento);
            }
        }
    }
}
