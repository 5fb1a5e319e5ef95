using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using Xunit;
using Banco = Rennerio.API.DataAccess.DataAccess;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// The migration dumps (/associatelaporperfil/all and the like) hand out a whole table; the screen
    /// rights stored as S/N letters come out as booleans.
    /// </summary>
    [Collection("Api014")]
    public class MigracaoTests
    {
        private readonly Api014Fixture mFixture;

        public MigracaoTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        [Fact]
        public void AssociaTelaPorPerfil_ReadsTheStoredLettersAsRights()
        {
            string tela = "frm" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var db = new Banco())
                db.Database.ExecuteSqlRaw("INSERT INTO ADM_AssociaTelaPorPerfil (NomeTela, CodigoPerfil, Abrir, Gravar, Excluir) VALUES ({0}, 1, 'S', 'N', 'N')", tela);

            var direito = JArray.Parse(mFixture.Client.GetAsync("/associatelaporperfil/all").Result.Content.ReadAsStringAsync().Result).Single(d => (string)d["nomeTela"] == tela);

            Assert.True((bool)direito["abrir"]);
            Assert.False((bool)direito["gravar"]);
        }
    }
}
