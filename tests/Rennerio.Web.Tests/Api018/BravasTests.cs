/*
 * Registers a board whose DeviceID is a serial built from a client code. It then posts an access
 * event naming that serial under device.serialNumber. Finally it finds the stored passage by
 * Leitora equal to the serial and checks that the passage carries the board's client.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Rennerio.Classes;
using Xunit;

namespace Rennerio.Web.Tests.Api018
{
    /// <summary>
    /// The Bravas board's push (/Bravas, board found by its serial): an access becomes a passage of the board's client.
    /// </summary>
    [Collection("Api018")]
    public class BravasTests
    {
        private readonly Api018Fixture mFixture;

        public BravasTests(Api018Fixture pFixture)
        {
            mFixture = pFixture;
        }

        [Fact]
        public void Access_StoresThePassageWithTheClientOfTheBoard()
        {
            int cliente = mFixture.CodigoCliente + 6;
            // Building the serial from the offset client code keeps it unique per run, so the
            // Single lookup finds only this passage.
            string serial = "BRV-" + cliente;
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.PRO_PlacaBrava.Add(new PRO_PlacaBravaDTO { CodigoCliente = cliente, Descricao = "Bravas", DeviceID = serial });
                db.SaveChanges();
            }
            // The @ prefix lets C# use the keyword event as a member name. It is serialized as
            // "event".
            var corpo = new { @event = new { type = "Acesso", name = "Credencial tag", user = "Ivo", date = "2031-02-04", time = "09:00:00", device = new { serialNumber = serial }, target = new { name = "Eclusa" } } };

            Assert.Equal(HttpStatusCode.OK, mFixture.Client.PostAsync("/Bravas", new StringContent(JsonConvert.SerializeObject(corpo), Encoding.UTF8, "application/json")).Result.StatusCode);

            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
                Assert.Equal(cliente, db.PRO_Passagem.Single(p => p.Leitora == serial).CodigoCliente);
        }
    }
}
