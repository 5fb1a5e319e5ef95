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
    /// The Quavovio call service reporting an answered call (Quavovio/EventoLigacao/): the open IA event
    /// gets the unit and the visitor that was attended.
    /// </summary>
    [Collection("Api014")]
    public class QuavovioTests
    {
        private readonly Api014Fixture mFixture;

        public QuavovioTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        private HttpResponseMessage Enviar(int pEvento, object pCorpo)
        {
            var mensagem = new HttpRequestMessage(HttpMethod.Put, "/Quavovio/EventoLigacao/") { Content = new StringContent(JsonConvert.SerializeObject(pCorpo), Encoding.UTF8, "application/json") };
            mensagem.Headers.Add("pTokenAPI", "QUAVOVIO_API_TOKEN_PLACEHOLDER");
            mensagem.Headers.Add("pIDEvento", pEvento.ToString());
            return mFixture.Client.SendAsync(mensagem).Result;
        }

        [Fact]
        public void EventoLigacao_RecordsTheAttendedVisitorOnTheIAEvent()
        {
            int codigo;
            using (var db = new Banco())
            {
                var evento = new PRT_EventoDTO { CodigoCliente = mFixture.CodigoCliente, ContactID = "IA10", StatusEvento = "F" };
                db.PRT_Evento.Add(evento);
                db.SaveChanges();
                codigo = evento.Codigo;
            }

            Assert.Equal(HttpStatusCode.OK, Enviar(codigo, new { Tipo = "ENTREGADOR", NomeAtendido = "Carlos", LocalAtendimento = "804", TipoEntrega = "Pacote" }).StatusCode);

            using (var db = new Banco())
            {
                var evento = db.PRT_Evento.Single(e => e.Codigo == codigo);
                Assert.Equal("804", evento.NumeroApartamento);
                Assert.Equal("A", evento.StatusEvento);
                var visitante = db.PRT_Visitante.Single(v => v.CodigoReferencia == codigo && v.TipoReferencia == "EVENTO IA");
                Assert.Equal("Carlos", visitante.NomeVisitante);
                Assert.Equal("Dest: 804 - Obj: Pacote", visitante.Observacao);
            }
        }

        [Fact]
        public void EventoLigacao_ForAnEventThatIsNoIAEvent_IsABadRequest()
        {
            int codigo;
            using (var db = new Banco())
            {
                var evento = new PRT_EventoDTO { CodigoCliente = mFixture.CodigoCliente, ContactID = "E130" };
                db.PRT_Evento.Add(evento);
                db.SaveChanges();
                codigo = evento.Codigo;
            }

            Assert.Equal(HttpStatusCode.BadRequest, Enviar(codigo, new { Tipo = "VISITANTE", NomeAtendido = "Eva", LocalAtendimento = "1" }).StatusCode);
        }
    }
}
