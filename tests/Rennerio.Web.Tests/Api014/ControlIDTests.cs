/*
 * Checks the ControlID pushes: each test seeds equipment whose DeviceIDControlID is a fresh GUID,
 * posts an object_changes notification, then reads back the passage, event, gate or tag row. The
 * equipment is found by device_id, and the person or vehicle by user_id. access_logs become
 * passages, where event "7" is a granted access and "6" a denied one. alarm_logs become events
 * whose Contact ID depends on cause.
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
    /// The ControlID terminal's push (api/notification/dao): an access log becomes a passage of the
    /// person on the terminal's client, an alarm log an event.
    /// </summary>
    [Collection("Api014")]
    public class ControlIDTests
    {
        private readonly Api014Fixture mFixture;

        public ControlIDTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>
        /// Both rows go on the fixture's own client. The fresh DeviceIDControlID is what keeps this
        /// test's terminal apart from others.
        /// </summary>
        private (PRO_TerminalBiometricoDTO Terminal, PRT_PessoaDTO Pessoa) NovoTerminalEPessoa()
        {
            using (var db = new Banco())
            {
                var terminal = new PRO_TerminalBiometricoDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "Portaria social", DeviceIDControlID = Guid.NewGuid().ToString("N") };
                var pessoa = new PRT_PessoaDTO { CodigoCliente = mFixture.CodigoCliente, Nome = "Joana", Unidade = "201" };
                db.PRO_TerminalBiometrico.Add(terminal);
                db.PRT_Pessoa.Add(pessoa);
                db.SaveChanges();
                return (terminal, pessoa);
            }
        }

        /// <summary>
        /// Builds a notification with a single inserted log. user_id is sent as a string and cause
        /// as a number. pRota picks the route: terminal by default, facial or antenna otherwise.
        /// </summary>
        private HttpResponseMessage Notificar(string pDispositivo, string pObjeto, string pEvento, int pCausa, int pUsuario, string pRota = "/api/notification/dao")
        {
            var corpo = new
            {
                device_id = pDispositivo,
                object_changes = new[]
                {
                    new { @object = pObjeto, type = "inserted", values = new { id = "1", time = "1700000000", @event = pEvento, device_id = pDispositivo, user_id = pUsuario.ToString(), portal_id = "1", identification_rule_id = "1", card_value = "0", cause = pCausa } }
                }
            };
            return mFixture.Client.PostAsync(pRota, new StringContent(JsonConvert.SerializeObject(corpo), Encoding.UTF8, "application/json")).Result;
        }

        [Fact]
        public void AccessLog_IsStoredAsAPassageOfThePerson()
        {
            var (terminal, pessoa) = NovoTerminalEPessoa();

            // Event "7" on an access log is a granted access.
            Assert.Equal(HttpStatusCode.OK, Notificar(terminal.DeviceIDControlID, "access_logs", "7", 0, pessoa.CodigoPessoa).StatusCode);

            using (var db = new Banco())
            {
                var passagem = db.PRO_Passagem.Single(p => p.CodigoEquipamento == terminal.Codigo && p.TipoEquipamento == "CONTROL ID - TERM. BIOMÉTRICO");
                Assert.Equal(mFixture.CodigoCliente, passagem.CodigoCliente);
                Assert.Equal("Joana", passagem.NomePessoa);
                Assert.Equal("201", passagem.NumeroApartamento);
                // The apartment comes from the person's Unidade, and the type "BIOMETRIA" from the
                // terminal route.
                Assert.Equal("BIOMETRIA", passagem.Tipo);
            }
        }

        [Fact]
        public void DeniedAccessLog_IsMarkedAsDenied()
        {
            var (terminal, pessoa) = NovoTerminalEPessoa();

            // Event "6" marks the access as denied, which shows in InformacaoEvento as the
            // person's name followed by " - Acesso Negado".
            Notificar(terminal.DeviceIDControlID, "access_logs", "6", 0, pessoa.CodigoPessoa);

            using (var db = new Banco())
                Assert.Equal("Joana - Acesso Negado", db.PRO_Passagem.Single(p => p.CodigoEquipamento == terminal.Codigo && p.TipoEquipamento == "CONTROL ID - TERM. BIOMÉTRICO").InformacaoEvento);
        }

        /// <summary>A face reader's passage (either route) counts the gates the PORTÃO screen associated with the reader.</summary>
        [Fact]
        public void FacialPassage_CountsTheGateOfTheReader()
        {
            int cliente = mFixture.CodigoCliente + 41;
            var facial = new PRO_ControlID_FacialDTO { CodigoCliente = cliente, Descricao = "Facial hall", DeviceIDControlID = Guid.NewGuid().ToString("N") };
            var portao = new PRT_PortaoDTO { CodigoCliente = cliente, Descricao = "Portão social" };
            using (var db = new Banco())
            {
                // The client has UtilizaAvisoManutencaoPortao set.
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "COND FACIAL", NomeFantasia = "COND FACIAL", UtilizaAvisoManutencaoPortao = true });
                db.PRO_ControlID_Facial.Add(facial);
                db.PRT_Portao.Add(portao);
                db.SaveChanges();
                // This needs the keys made by the first SaveChanges (portao.Codigo,
                // facial.Codigo), which is why two saves are made.
                db.PRT_AssociaEquipamentoPortao.Add(new PRT_AssociaEquipamentoPortaoDTO { CodigoCliente = cliente, CodigoPortao = portao.Codigo, TipoEquipamento = "Control ID - Leitor Facial", CodigoEquipamento = facial.Codigo });
                db.SaveChanges();
            }

            Notificar(facial.DeviceIDControlID, "access_logs", "7", 0, 0);
            // The same reader is pushed through both routes, once granted and once denied, with
            // user 0, so both routes and both outcomes are expected to count.
            Notificar(facial.DeviceIDControlID, "access_logs", "6", 0, 0, "/api/notifications/facial/dao");

            using (var db = new Banco())
            {
                Assert.Equal(2, db.PRO_Passagem.Count(p => p.CodigoEquipamento == facial.Codigo && p.TipoEquipamento == "CONTROL ID - Leitor Facial"));
                // One increment per passage: two passages give a counter of 2.
                Assert.Equal(2, db.PRT_Portao.Single(p => p.Codigo == portao.Codigo).Contador);
            }
        }

        [Fact]
        public void BreakInAlarmLog_OpensABreakInEvent()
        {
            var (terminal, pessoa) = NovoTerminalEPessoa();

            // An alarm log with cause 7 and no event value.
            Notificar(terminal.DeviceIDControlID, "alarm_logs", "", 7, pessoa.CodigoPessoa);

            using (var db = new Banco())
            {
                var evento = db.PRT_Evento.Single(e => e.CodigoPlaca == terminal.Codigo && e.CodigoCliente == mFixture.CodigoCliente);
                // Cause 7 is expected to produce "U134", with the name resolved from user_id.
                Assert.Equal("U134", evento.ContactID);
                Assert.Equal("Joana", evento.NomePessoa);
            }
        }

        /// <summary>A notification carrying two access logs stores both passages.</summary>
        [Fact]
        public void TwoAccessLogsInOneNotification_StoreTwoPassages()
        {
            var (terminal, pessoa) = NovoTerminalEPessoa();
            // The same log object is sent twice, id "1" included. Both being stored shows the
            // route does not drop repeats by log id.
            var log = new { @object = "access_logs", type = "inserted", values = new { id = "1", time = "1700000000", @event = "7", device_id = terminal.DeviceIDControlID, user_id = pessoa.CodigoPessoa.ToString(), portal_id = "1", identification_rule_id = "1", card_value = "0", cause = 0 } };
            var corpo = new { device_id = terminal.DeviceIDControlID, object_changes = new[] { log, log } };

            Assert.Equal(HttpStatusCode.OK, mFixture.Client.PostAsync("/api/notification/dao", new StringContent(JsonConvert.SerializeObject(corpo), Encoding.UTF8, "application/json")).Result.StatusCode);

            using (var db = new Banco())
                Assert.Equal(2, db.PRO_Passagem.Count(p => p.CodigoEquipamento == terminal.Codigo && p.TipoEquipamento == "CONTROL ID - TERM. BIOMÉTRICO"));
        }

        /// <summary>The antenna reads a vehicle tag registered with Code "0A0010" (sent to it by Card as 10 * 2^32 + 16):
        /// the passage carries that code and the tag's last use is updated.</summary>
        [Fact]
        public void AntennaAccessLog_FindsTheVehicleTagByItsCode()
        {
            var antena = new PRO_AntenaUHFDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "Antena portao", DeviceIDControlID = Guid.NewGuid().ToString("N") };
            var veiculo = new PRT_VeiculoDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "32", Placa = "UHF-2020", Modelo = "Gol", Cor = "Branco" };
            var tag = new PRT_DispositivoDTO { CodigoCliente = mFixture.CodigoCliente, Tipo = "CARTÃO (VEICULAR)", Code = "0A0010" };
            using (var db = new Banco())
            {
                db.PRO_AntenaUHF.Add(antena);
                db.PRT_Veiculo.Add(veiculo);
                db.PRT_Dispositivo.Add(tag);
                db.SaveChanges();
            }
            // user_id carries the vehicle's code. card_value is the tag's number in decimal, which
            // must be matched to its Code.
            var corpo = new
            {
                device_id = antena.DeviceIDControlID,
                object_changes = new[] { new { @object = "access_logs", type = "inserted", values = new { id = "1", time = "1700000000", @event = "7", device_id = antena.DeviceIDControlID, user_id = veiculo.Codigo.ToString(), portal_id = "1", identification_rule_id = "1", card_value = "42949672976", cause = 0 } } }
            };

            Assert.Equal(HttpStatusCode.OK, mFixture.Client.PostAsync("/api/notifications/antena/dao", new StringContent(JsonConvert.SerializeObject(corpo), Encoding.UTF8, "application/json")).Result.StatusCode);

            using (var db = new Banco())
            {
                Assert.Equal("0A0010", db.PRO_Passagem.Single(p => p.CodigoEquipamento == antena.Codigo && p.TipoEquipamento == "Control ID - ANTENA VEICULAR").Serial);
                // The tag's UltimoUso must have been set within the last minute on this machine's
                // clock.
                Assert.True(db.PRT_Dispositivo.Single(d => d.Codigo == tag.Codigo).UltimoUso > DateTime.Now.AddMinutes(-1));
            }
        }

        /// <summary>An alarm log of the UHF antenna (antena/dao) opens an event that arrives now, as the terminal's alarm does,
        /// so the period reports by arrival find it.</summary>
        [Fact]
        public void AntennaAlarmLog_OpensAnEventArrivedNow()
        {
            var antena = new PRO_AntenaUHFDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "Antena garagem", DeviceIDControlID = Guid.NewGuid().ToString("N") };
            var veiculo = new PRT_VeiculoDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "31", Placa = "UHF-1010", Modelo = "Onix", Cor = "Preto" };
            using (var db = new Banco())
            {
                db.PRO_AntenaUHF.Add(antena);
                db.PRT_Veiculo.Add(veiculo);
                db.SaveChanges();
            }
            // Taken before the request, so an arrival stamped at receipt is later than this even
            // though the log's time field is fixed.
            DateTime antes = DateTime.Now.AddMinutes(-1);

            // An alarm log with event "1" and cause 6, with the vehicle's code as user.
            Assert.Equal(HttpStatusCode.OK, Notificar(antena.DeviceIDControlID, "alarm_logs", "1", 6, veiculo.Codigo, "/api/notifications/antena/dao").StatusCode);

            using (var db = new Banco())
            {
                var evento = db.PRT_Evento.Single(e => e.CodigoPlaca == antena.Codigo && e.TipoEquipamento == "Control ID - ANTENA VEICULAR");
                Assert.Equal("E140", evento.ContactID);
                // DataHoraChegada must come from the time of arrival, not from the log's time
                // field.
                Assert.True(evento.DataHoraChegada > antes, "chegada " + evento.DataHoraChegada);
            }
        }
    }
}
