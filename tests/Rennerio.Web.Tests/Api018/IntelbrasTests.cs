/*
 * Posts a plate read to /Intelbras/LPR as JSON through the fixture's shared client and checks
 * which client's passage it stores. The camera row is keyed by a serial built from its client
 * code. The read names that serial as SnapInfo.DeviceID, and the stored passage is found back by
 * the same serial.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Rennerio.Classes;
using Xunit;

namespace Rennerio.Web.Tests.Api018
{
    /// <summary>
    /// The Intelbras LPR camera's push (/Intelbras/LPR, camera found by its serial): a plate read is a passage of a vehicle of the camera's client.
    /// </summary>
    [Collection("Api018")]
    public class IntelbrasTests
    {
        private readonly Api018Fixture mFixture;

        public IntelbrasTests(Api018Fixture pFixture)
        {
            mFixture = pFixture;
        }

        [Fact]
        public void LprPlate_AlsoRegisteredInAnotherClient_IsAPassageOfTheCameraClient()
        {
            // A client code offset from the fixture's, used only by this test in this file.
            int cliente = mFixture.CodigoCliente + 7;
            string serial = "LPR-" + cliente;
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // The neighbouring client's vehicle with the same plate is saved first, yet the
                // passage must still land in the camera's client.
                db.PRT_Veiculo.Add(new PRT_VeiculoDTO { CodigoCliente = cliente + 1, NumeroApartamento = "88", Placa = "ABC-1234" });
                db.SaveChanges();
                db.PRO_IntelbrasLPR.Add(new PRO_IntelbrasLPRDTO { CodigoCliente = cliente, Descricao = "LPR garagem", Serial = serial, Direcao = "ENTRADA" });
                db.PRT_Veiculo.Add(new PRT_VeiculoDTO { CodigoCliente = cliente, NumeroApartamento = "7", Placa = "ABC-1234" });
                db.SaveChanges();
            }
            // The read carries the plate without the hyphen the stored plates have, so the match
            // has to ignore it.
            string leitura = "{\"Picture\":{\"Plate\":{\"PlateNumber\":\"ABC1234\"},\"SnapInfo\":{\"DeviceID\":\"" + serial + "\"}}}";

            Assert.Equal(HttpStatusCode.OK, mFixture.Client.PostAsync("/Intelbras/LPR", new StringContent(leitura, Encoding.UTF8, "application/json")).Result.StatusCode);

            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                var passagem = db.PRO_Passagem.Single(p => p.Serial == serial);
                // The passage belongs to the camera's client and takes that client's vehicle unit,
                // 7, not 88.
                Assert.Equal(cliente, passagem.CodigoCliente);
                Assert.Equal("7", passagem.NumeroApartamento);
            }
        }
    }
}
