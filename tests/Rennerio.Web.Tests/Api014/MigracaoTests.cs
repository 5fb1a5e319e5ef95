/*
 * Each test writes a row straight into the database with raw SQL and then reads it back through an
 * HTTP dump route. The conversion being checked therefore happens entirely inside the API, between
 * the two steps. The inserted row is found by a key made unique to the test.
 */
using System;
using System.Linq;
using System.Net;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using Xunit;
using Banco = Rennerio.API.DataAccess.DataAccess;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// The migration dumps (/associatelaporperfil/all and the like) hand out a whole table; the screen
    /// rights and the alarm codes' flags stored as S/N letters come out as booleans.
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
            // "frm" plus 10 hex characters gives a per-run screen name, so Single finds exactly
            // this row in the whole-table dump.
            string tela = "frm" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // ExecuteSqlRaw passes {0} as a parameter. The stored letters 'S', 'N' and 'N' should
            // come back as true, false and false.
            using (var db = new Banco())
                db.Database.ExecuteSqlRaw("INSERT INTO ADM_AssociaTelaPorPerfil (NomeTela, CodigoPerfil, Abrir, Gravar, Excluir) VALUES ({0}, 1, 'S', 'N', 'N')", tela);

            var direito = JArray.Parse(mFixture.Client.GetAsync("/associatelaporperfil/all").Result.Content.ReadAsStringAsync().Result).Single(d => (string)d["nomeTela"] == tela);

            Assert.True((bool)direito["abrir"]);
            Assert.False((bool)direito["gravar"]);
        }

        [Fact]
        public void ContactID_ReadsTheStoredLettersAsFlags()
        {
            // Next's upper bound is exclusive, so the code runs from 10000 to 99998.
            string codigo = new Random().Next(10000, 99999).ToString();
            using (var db = new Banco())
                db.Database.ExecuteSqlRaw("INSERT INTO ADM_ContactID (ContactID, Descricao, RecebeViaPlaca, AlarmeComRestaure, SomDeAlarme, ArmeDesarmeParticao) VALUES ({0}, 'Disparo', 'N', 'S', 'S', 'N')", codigo);

            var resposta = mFixture.Client.GetAsync("/contactid/all/").Result;

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // The indexer is case-sensitive, so here the key is read as "ContactID" while the
            // flags are read in camelCase.
            var contactID = JArray.Parse(resposta.Content.ReadAsStringAsync().Result).Single(c => (string)c["ContactID"] == codigo);
            // Only the two columns stored as 'S' are checked. RecebeViaPlaca and
            // ArmeDesarmeParticao are not checked.
            Assert.True((bool)contactID["somDeAlarme"]);
            Assert.True((bool)contactID["alarmeComRestaure"]);
        }
    }
}
