/*
 * Tests the route a kiosk calls with a PUT to report the outcome of a call on an event. The event
 * code goes in the pIDEvento header and the kiosk's own token in pToken. One helper creates a
 * kiosk row for a client with a fresh GUID as its token, and another sends the JSON body with the
 * three headers. The tests seed PRT_Evento rows and afterwards read the event, and the visitor
 * linked to it, from a new context.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Rennerio.Classes;
using Xunit;
using Banco = Rennerio.API.DataAccess.DataAccess;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// The Quavovio kiosk reporting an answered call (Quavovio/EventoLigacao/, with the kiosk's own token from its
    /// login): the open IA event of the kiosk's client gets the unit and the visitor that was attended.
    /// </summary>
    [Collection("Api014")]
    public class QuavovioTests
    {
        private readonly Api014Fixture mFixture;

        public QuavovioTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>
        /// Usuario and Token are both set to a new GUID, so every call adds a separate kiosk for
        /// pCliente and returns the token to send with it.
        /// </summary>
        private string Totem(int pCliente)
        {
            string token = System.Guid.NewGuid().ToString("N");
            using (var db = new Banco())
            {
                db.PRT_Totem.Add(new PRT_TotemDTO { CodigoCliente = pCliente, Usuario = token, Senha = "1", Token = token });
                db.SaveChanges();
            }
            return token;
        }

        private HttpResponseMessage Enviar(int pEvento, object pCorpo, string pTokenTotem)
        {
            // The anonymous object is serialized as is, so its property names become the JSON
            // field names the route receives.
            var mensagem = new HttpRequestMessage(HttpMethod.Put, "/Quavovio/EventoLigacao/") { Content = new StringContent(JsonConvert.SerializeObject(pCorpo), Encoding.UTF8, "application/json") };
            mensagem.Headers.Add("pTokenAPI", "QUAVOVIO_API_TOKEN_PLACEHOLDER");
            mensagem.Headers.Add("pToken", pTokenTotem);
            mensagem.Headers.Add("pIDEvento", pEvento.ToString());
            return mFixture.Client.SendAsync(mensagem).Result;
        }

        [Fact]
        public void EventoLigacao_RecordsTheAttendedVisitorOnTheIAEvent()
        {
            int codigo;
            using (var db = new Banco())
            {
                // The event belongs to the fixture's client, with ContactID "IA10" and status "F".
                // The Codigo filled in on save is the one the request names.
                var evento = new PRT_EventoDTO { CodigoCliente = mFixture.CodigoCliente, ContactID = "IA10", StatusEvento = "F" };
                db.PRT_Evento.Add(evento);
                db.SaveChanges();
                codigo = evento.Codigo;
            }

            // The kiosk belongs to the same client as the event.
            Assert.Equal(HttpStatusCode.OK, Enviar(codigo, new { Tipo = "ENTREGADOR", NomeAtendido = "Carlos", LocalAtendimento = "804", TipoEntrega = "Pacote" }, Totem(mFixture.CodigoCliente)).StatusCode);

            using (var db = new Banco())
            {
                var evento = db.PRT_Evento.Single(e => e.Codigo == codigo);
                Assert.Equal("804", evento.NumeroApartamento);
                // The event takes its unit from LocalAtendimento, and its status moves from F to
                // A.
                Assert.Equal("A", evento.StatusEvento);
                // The new visitor is linked back to the event through its code and the "EVENTO IA"
                // reference type.
                var visitante = db.PRT_Visitante.Single(v => v.CodigoReferencia == codigo && v.TipoReferencia == "EVENTO IA");
                Assert.Equal("Carlos", visitante.NomeVisitante);
                // Observacao combines LocalAtendimento and TipoEntrega, so 804 and Pacote give
                // "Dest: 804 - Obj: Pacote".
                Assert.Equal("Dest: 804 - Obj: Pacote", visitante.Observacao);
            }
        }

        [Fact]
        public void EventoLigacao_ForAnEventThatIsNoIAEvent_OrWithAnotherClientsKioskToken_IsABadRequest()
        {
            int codigo, codigoIA;
            using (var db = new Banco())
            {
                // E130 is a plain event, while IA10 matches the kind of event the previous test
                // updates.
                var evento = new PRT_EventoDTO { CodigoCliente = mFixture.CodigoCliente, ContactID = "E130" };
                var eventoIA = new PRT_EventoDTO { CodigoCliente = mFixture.CodigoCliente, ContactID = "IA10", StatusEvento = "F" };
                db.PRT_Evento.Add(evento);
                db.PRT_Evento.Add(eventoIA);
                db.SaveChanges();
                codigo = evento.Codigo;
                codigoIA = eventoIA.Codigo;
            }

            // A kiosk of the event's own client still gets 400 for the non-IA event.
            Assert.Equal(HttpStatusCode.BadRequest, Enviar(codigo, new { Tipo = "VISITANTE", NomeAtendido = "Eva", LocalAtendimento = "1" }, Totem(mFixture.CodigoCliente)).StatusCode);
            // The IA event is refused when the token belongs to a kiosk of the next client.
            Assert.Equal(HttpStatusCode.BadRequest, Enviar(codigoIA, new { Tipo = "VISITANTE", NomeAtendido = "Eva", LocalAtendimento = "1" }, Totem(mFixture.CodigoCliente + 1)).StatusCode);
            // The refused call left the IA event's status at F.
            using (var db = new Banco())
                Assert.Equal("F", db.PRT_Evento.Single(e => e.Codigo == codigoIA).StatusEvento);
        }
    }
}
