/*
 * Checks two entry points of the default controller: the client search by a piece of the corporate
 * name, sent in a request header, and the static XML reader applied to a payment notification.
 */
using System;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Xunit;
using Banco = Rennerio.API.DataAccess.DataAccess;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// The clients the desk looks up by part of their corporate name (clientes/razao/), and the
    /// PagSeguro payment notification read by notificacao/.
    /// </summary>
    [Collection("Api014")]
    public class DefaultTests
    {
        private readonly Api014Fixture mFixture;

        public DefaultTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        [Fact]
        public void ClientesPorRazao_ListsTheClientsWhoseNameHoldsTheText()
        {
            // Eight hex characters of a new GUID mark the name, so clients stored by other runs
            // don't match the search.
            string marca = Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var db = new Banco())
            {
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = mFixture.CodigoCliente + 4, RazaoSocial = "Residencial " + marca + " Norte", NomeFantasia = "Norte" });
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = mFixture.CodigoCliente + 5, RazaoSocial = "Edifício Sul", NomeFantasia = "Sul" });
                db.SaveChanges();
            }
            var mensagem = new HttpRequestMessage(HttpMethod.Get, "/clientes/razao/");
            // The search text travels in the pRazao header; the URL carries no parameter.
            mensagem.Headers.Add("pRazao", marca);

            var clientes = JArray.Parse(mFixture.Client.SendAsync(mensagem).Result.Content.ReadAsStringAsync().Result);

            // Only the client holding the mark is expected; the other client added here must be
            // left out.
            Assert.Equal(new[] { mFixture.CodigoCliente + 4 }, clientes.Select(c => (int)c["codigo"]).ToArray());
        }

        [Fact]
        public void PaymentNotification_ForAnAddressWithoutNumber_IsRead()
        {
            // The number field holds text that isn't a number, and reading must still succeed.
            string xml = "<transaction><code>9E884542-81B3</code><reference>42</reference><status>3</status>"
                + "<shipping><address><street>Rua das Flores</street><number>S/N</number><city>Serra</city></address></shipping></transaction>";

            // Called directly as a static method, without going through HTTP.
            var transacao = Rennerio.API.Controllers.V3.Controllers.DefaultController.DeserealizarXML<Rennerio.Web.API.Classes.Auxiliares.TransacaoNotificacao>(xml);

            Assert.Equal(3, transacao.Status);
            Assert.Equal("42", transacao.Referencia);
        }
    }
}
