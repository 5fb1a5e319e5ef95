/*
 * Checks how the Bravas board's pushes are stored. Each test seeds a board, a person and a module
 * under its own client code, posts an event as the board would send it, and reads back the passage
 * or event row. The newer route finds the board by its stored Codigo, sent as
 * codigoIntegracaoCondominio, and the person by user_uuid. The older route finds the board by
 * serial number, and the passage takes that board's client.
 */
using System;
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
    /// The Bravas board's push (Bravas/Passagem): an access of a person through one of the board's
    /// modules becomes a passage, an alarm an event with its Contact ID.
    /// </summary>
    [Collection("Api014")]
    public class BravasTests
    {
        /// <summary>
        /// Shared collection fixture. Only its Client and CodigoCliente are used here.
        /// </summary>
        private readonly Api014Fixture mFixture;

        public BravasTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>
        /// Seeds the rows a push needs and returns them. Callers read placa.Codigo and
        /// pessoa.CodigoPessoa after SaveChanges has run.
        /// </summary>
        private (PRO_PlacaBravaDTO Placa, PRT_PessoaDTO Pessoa, string Modulo) NovaPlaca(int pCliente)
        {
            // A random six-character suffix keeps each module's description distinct, because the
            // push names the module only by target.name.
            string modulo = "Eclusa " + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var db = new Banco())
            {
                var placa = new PRO_PlacaBravaDTO { CodigoCliente = pCliente, Descricao = "Bravas" };
                var pessoa = new PRT_PessoaDTO { CodigoCliente = pCliente, Nome = "Otto", Unidade = "606" };
                db.PRO_PlacaBrava.Add(placa);
                db.PRT_Pessoa.Add(pessoa);
                // The module is tied to the client only. Nothing links it to the board.
                db.PRO_PlacaBravasModulo.Add(new PRO_PlacaBravasModuloDTO { CodigoCliente = pCliente, Descricao = modulo });
                db.SaveChanges();
                return (placa, pessoa, modulo);
            }
        }

        private void Enviar(PRO_PlacaBravaDTO pPlaca, string pUsuario, string pModulo, string pTipo, string pNome)
        {
            // user_uuid carries the person's code as a string. date and time are sent separately
            // and combined into the passage's DataHoraGerou.
            var corpo = new { @event = new { type = pTipo, name = pNome, data = "", user_uuid = pUsuario, date = "2031-02-03", time = "08:30:00", device = new { codigoIntegracaoCondominio = pPlaca.Codigo.ToString() }, target = new { name = pModulo } } };
            Assert.Equal(HttpStatusCode.OK, mFixture.Client.PostAsync("/Bravas/Passagem", new StringContent(JsonConvert.SerializeObject(corpo), Encoding.UTF8, "application/json")).Result.StatusCode);
        }

        [Fact]
        public void Access_IsStoredAsAPassageOfThePerson()
        {
            // Each test adds its own offset to the fixture's client code, so its Single queries
            // see only its own rows.
            int cliente = mFixture.CodigoCliente + 8;
            var (placa, pessoa, modulo) = NovaPlaca(cliente);

            Enviar(placa, pessoa.CodigoPessoa.ToString(), modulo, "Acesso", "Credencial biometria");

            using (var db = new Banco())
            {
                // Only one passage should exist for this client with the board's equipment type.
                var passagem = db.PRO_Passagem.Single(p => p.CodigoCliente == cliente && p.TipoEquipamento == "BRAVAS - PLACA");
                Assert.Equal("Otto", passagem.NomePessoa);
                // The event name "Credencial biometria" is expected to map to the type "BIOMETRIA
                // / FACIAL".
                Assert.Equal("BIOMETRIA / FACIAL", passagem.Tipo);
                // "2031-02-03" with "08:30:00" comes back as that exact local DateTime.
                Assert.Equal(new DateTime(2031, 2, 3, 8, 30, 0), passagem.DataHoraGerou);
            }
        }

        [Fact]
        public void TagAccess_IsStoredAsATagPassage()
        {
            int cliente = mFixture.CodigoCliente + 31;
            var (placa, pessoa, modulo) = NovaPlaca(cliente);

            // "Credencial tag" is expected to map to the type "TAG".
            Enviar(placa, pessoa.CodigoPessoa.ToString(), modulo, "Acesso", "Credencial tag");

            using (var db = new Banco())
                Assert.Equal("TAG", db.PRO_Passagem.Single(p => p.CodigoCliente == cliente && p.TipoEquipamento == "BRAVAS - PLACA").Tipo);
        }

        /// <summary>A door left open is an alarm with no user: it still opens its event.</summary>
        [Fact]
        public void DoorOpenAlarmWithoutUser_OpensItsEvent()
        {
            int cliente = mFixture.CodigoCliente + 32;
            var (placa, _, modulo) = NovaPlaca(cliente);
            // An empty user_uuid stands for the case with no person to resolve.
            Enviar(placa, "", modulo, "Alarme", "Porta aberta");

            // The alarm name "Porta aberta" is expected to produce Contact ID "E140".
            using (var db = new Banco())
                Assert.Equal("E140", db.PRT_Evento.Single(e => e.CodigoCliente == cliente && e.TipoEquipamento == "BRAVAS - PLACA").ContactID);
        }

        /// <summary>The older push (/Bravas, board found by its serial) stores the access as a passage of the board's client.</summary>
        [Fact]
        public void OlderPush_StoresThePassageWithTheClientOfTheBoard()
        {
            int cliente = mFixture.CodigoCliente + 17;
            // The serial includes the client code, so the Leitora lookup below matches this test's
            // row only.
            string serial = "BRV-" + cliente;
            using (var db = new Banco())
            {
                // Unlike NovaPlaca, this board has a DeviceID, which the older route uses to find
                // it.
                db.PRO_PlacaBrava.Add(new PRO_PlacaBravaDTO { CodigoCliente = cliente, Descricao = "Bravas", DeviceID = serial });
                db.SaveChanges();
            }
            // This payload names the user directly ("user") and identifies the device by
            // serialNumber, with no board code.
            var corpo = new { @event = new { type = "Acesso", name = "Credencial tag", user = "Ivo", date = "2031-02-04", time = "09:00:00", device = new { serialNumber = serial }, target = new { name = "Eclusa" } } };

            Assert.Equal(HttpStatusCode.OK, mFixture.Client.PostAsync("/Bravas", new StringContent(JsonConvert.SerializeObject(corpo), Encoding.UTF8, "application/json")).Result.StatusCode);

            // The passage is found by its reader serial, and its client must be the one of the
            // board with that serial.
            using (var db = new Banco())
                Assert.Equal(cliente, db.PRO_Passagem.Single(p => p.Leitora == serial).CodigoCliente);
        }

        [Fact]
        public void ForcedDoorAlarm_OpensABreakInEvent()
        {
            int cliente = mFixture.CodigoCliente + 9;
            var (placa, pessoa, modulo) = NovaPlaca(cliente);

            // "Porta violada" with a known person should produce "E133" and take details from that
            // person.
            Enviar(placa, pessoa.CodigoPessoa.ToString(), modulo, "Alarme", "Porta violada");

            using (var db = new Banco())
            {
                var evento = db.PRT_Evento.Single(e => e.CodigoCliente == cliente && e.TipoEquipamento == "BRAVAS - PLACA");
                Assert.Equal("E133", evento.ContactID);
                // "606" is the Unidade seeded on the person, copied onto the event as its
                // apartment number.
                Assert.Equal("606", evento.NumeroApartamento);
            }
        }
    }
}
