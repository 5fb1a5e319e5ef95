/*
 * Posts two reports from one machine to MaquinaCliente/Dados/ with the same disk serial and
 * company, then reads the stored table through MaquinaDataAccess. The shared fixture supplies the
 * HTTP client and the client code. Enviar turns any anonymous object into JSON, blocks on the post
 * and keeps only the status code.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Rennerio.API.DataAccess;
using Xunit;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// A client machine reporting itself (MaquinaCliente/Dados/) is kept once per disk serial and
    /// company, in the MaquinaCliente database.
    /// </summary>
    [Collection("Api014")]
    public class MaquinaClienteTests
    {
        private readonly Api014Fixture mFixture;

        public MaquinaClienteTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        private HttpStatusCode Enviar(object pMaquina)
        {
            return mFixture.Client.PostAsync("/MaquinaCliente/Dados/", new StringContent(JsonConvert.SerializeObject(pMaquina), Encoding.UTF8, "application/json")).Result.StatusCode;
        }

        [Fact]
        public void Dados_StoresTheMachine_AndUpdatesItOnTheNextReport()
        {
            // A fresh GUID serial means the lookup below can match only this test's rows.
            string serial = Guid.NewGuid().ToString("N");

            Assert.Equal(HttpStatusCode.OK, Enviar(new { SerialHD = serial, CodigoEmpresa = 3, CodigoCliente = mFixture.CodigoCliente, AcessoVersao = "1.0", DataHora = "2031-01-01T10:00:00" }));
            Assert.Equal(HttpStatusCode.OK, Enviar(new { SerialHD = serial, CodigoEmpresa = 3, CodigoCliente = mFixture.CodigoCliente, AcessoVersao = "1.1", DataHora = "2031-01-02T10:00:00" }));

            // Single throws unless the second report updated the first row rather than adding one,
            // and "1.1" shows the later report won.
            using (var db = new MaquinaDataAccess())
                Assert.Equal("1.1", db.ADM_Maquina.Single(m => m.SerialHD == serial).AcessoVersao);
        }
    }
}
