/*
 * Checks the locker integration's unit listing: two units in different blocks are seeded for one
 * client, and the two GET routes are compared against them.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Xunit;
using Banco = Rennerio.API.DataAccess.DataAccess;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// The CondiLocker smart-locker integration reads the client's units through NHibernate
    /// (unidadesPorCliente, unidadesPorClienteEBloco).
    /// </summary>
    [Collection("Api014")]
    public class CondiLockerTests
    {
        private readonly Api014Fixture mFixture;

        public CondiLockerTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        private string[] Unidades(string pRota)
        {
            // Reads each unit's numeroApartamento and sorts the list, so the assertions do not
            // depend on the order the endpoint returns.
            return JArray.Parse(mFixture.Client.GetAsync(pRota).Result.Content.ReadAsStringAsync().Result).Select(u => (string)u["numeroApartamento"]).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void Units_OfTheClient_AndOfOneOfItsBlocks()
        {
            int cliente = mFixture.CodigoCliente + 3;
            using (var db = new Banco())
            {
                db.PRT_Apartamento.Add(new PRT_ApartamentoDTO { CodigoCliente = cliente, NumeroApartamento = "11", Bloco = "A" });
                db.PRT_Apartamento.Add(new PRT_ApartamentoDTO { CodigoCliente = cliente, NumeroApartamento = "12", Bloco = "B" });
                db.SaveChanges();
            }

            Assert.Equal(new[] { "11", "12" }, Unidades("/unidadesPorCliente?codigoCliente=" + cliente));
            // The block filter keeps "12" (block B) and drops "11" (block A).
            Assert.Equal(new[] { "12" }, Unidades("/unidadesPorClienteEBloco?codigoCliente=" + cliente + "&bloco=B"));
        }
    }
}
