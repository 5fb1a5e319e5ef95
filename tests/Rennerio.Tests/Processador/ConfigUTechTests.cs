/*
 * Opens frmConfigUTech for a porteiro pointed at a local HTTP server that plays the device's web
 * API. Each handler answers with a fixed body and records what it received. The tests then read
 * the form's grids, labels and editors, and the PRT_UTechUser rows stored for Cliente. Porteiro
 * builds the DTO the form opens with, using admin/1234 credentials and the server's port.
 * LimparUsuarios clears the client's users before the tests that count them, and UsuariosDoCliente
 * reads them back. Tela.Clicar returns the message boxes a click raised; these tests expect none.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.Tests.Integracoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xunit;

namespace Rennerio.Tests.Processador
{
    /// <summary>
    /// The UTech porteiro settings screen (frmConfigUTech, as the console opens it for a porteiro)
    /// against a porteiro web API on this machine, and its users through ConfigUTechNegocios on MariaDB.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class ConfigUTechTests
    {
        /// <summary>
        /// Client code for the users and porteiros this class creates, different from the other
        /// test classes' codes.
        /// </summary>
        private const int Cliente = 990931;

        /// <summary>
        /// pModelo defaults to UTECH USI; passing UTECH MLI changes which tabs the form keeps.
        /// </summary>
        private static PRO_PorteiroUTechDTO Porteiro(int pPorta, string pModelo = "UTECH USI")
        {
            return new PRO_PorteiroUTechDTO { CodigoCliente = Cliente, IP = "127.0.0.1", PortaIntegracao = pPorta.ToString(), UsuarioIntegracao = "admin", SenhaIntegracao = "1234", Modelo = pModelo };
        }

        private static List<PRT_UTechUserDTO> UsuariosDoCliente()
        {
            return new PRT_UTechUserDAO().RetornaListaPorCliente(Cliente);
        }

        /// <summary>
        /// Deletes every user stored for the client, so counts such as the two saved users below do
        /// not include rows from earlier runs.
        /// </summary>
        private static void LimparUsuarios()
        {
            foreach (var antigo in UsuariosDoCliente())
                new PRT_UTechUserDAO().Excluir(antigo);
        }

        [Fact]
        public void Usuarios_do_porteiro_selecionados_sao_baixados_para_o_banco()
        {
            LimparUsuarios();
            // This user's Codigo is sent back in MARIA's key, so the download has to match it to
            // this row.
            var existente = new PRT_UTechUserDAO().GravarOuAtualizar(new PRT_UTechUserDTO { CodigoCliente = Cliente, Nome = "ANTIGO" });
            var pedidos = new List<string>();
            string usuarios = "[{\"id\":1,\"name\":\"MARIA\",\"key\":\"" + existente.Codigo + "\",\"card\":\"123\",\"lifecount\":5,\"panic\":true},"
                            + "{\"id\":2,\"name\":\"JOSE\",\"key\":\"sem-codigo\",\"qrcode\":\"QR9\",\"administrator\":true}]";
            // Each request records its query and Authorization header, and every request gets the
            // same two-user list.
            using (var porteiro = new ServidorHttpTeste((r, c) => { lock (pedidos) pedidos.Add(r.Url.Query + " " + r.Headers["Authorization"]); return (200, usuarios, null); }))
            using (var tela = new frmConfigUTech(Porteiro(porteiro.Porta)))
            {
                tela.Show();
                // Loading the device's users raises no message box.
                Assert.Empty(Tela.Clicar(tela, "btnBuscarUsuariosEquipamento"));
                var grade = Tela.Controle<GridView>(tela, "gvUsuariosEquipamento");
                // Two users in the JSON give two rows in gvUsuariosEquipamento.
                Assert.Equal(2, grade.RowCount);
                grade.SelectAll();
                Assert.Empty(Tela.Clicar(tela, "btnBaixarUsuarioBanco"));
            }

            // Exactly one request reached the porteiro, the users listing with Basic credentials
            // admin:1234 in Base64. So saving the selected rows to the database sends nothing to
            // the device.
            Assert.Equal(new[] { "?request=users Basic " + System.Convert.ToBase64String(Encoding.ASCII.GetBytes("admin:1234")) }, pedidos);
            var salvos = UsuariosDoCliente();
            Assert.Equal(2, salvos.Count);
            // The device key names the database row: that one is updated, the other is a new user keeping the key.
            var maria = salvos.Single(u => u.Codigo == existente.Codigo);
            Assert.Equal("MARIA", maria.Nome);
            // The device's card goes to TAG, lifecount to Creditos and panic to Panico.
            Assert.Equal("123", maria.TAG);
            Assert.Equal(5, maria.Creditos);
            Assert.True(maria.Panico);
            var jose = salvos.Single(u => u.Codigo != existente.Codigo);
            Assert.Equal("JOSE", jose.Nome);
            // JOSE's key is not a database code, so a new row is made and the key is kept in
            // Observacao.
            Assert.Equal("sem-codigo", jose.Observacao);
            Assert.Equal("QR9", jose.QrCode);
            // qrcode maps to QrCode and administrator to Administrador.
            Assert.True(jose.Administrador);
        }

        [Fact]
        public void Lista_do_porteiro_com_error_dentro_de_um_valor_e_mostrada_e_so_a_resposta_de_erro_fica_vazia()
        {
            // The fingerprint value contains the text error inside it, which must not be taken for
            // an error reply.
            string usuarios = "[{\"id\":1,\"name\":\"MARIA\",\"fingerprint\":\"Rk1SACAyMAerrorAAB\",\"validity\":1767225600}]";
            // Two cases share the steps: the user list must give one row, and a body with a
            // top-level error key must give none.
            foreach (var (resposta, linhas) in new[] { (usuarios, 1), ("{\"error\":\"invalid request\"}", 0) })
                using (var porteiro = new ServidorHttpTeste((r, c) => (200, resposta, null)))
                using (var tela = new frmConfigUTech(Porteiro(porteiro.Porta)))
                {
                    tela.Show();
                    Assert.Empty(Tela.Clicar(tela, "btnBuscarUsuariosEquipamento"));
                    var grade = Tela.Controle<GridView>(tela, "gvUsuariosEquipamento");
                    Assert.Equal(linhas, grade.RowCount);
                    if (linhas > 0)
                        Assert.Equal(1767225600, ((Rennerio.Framework.Utech.UtechPorteiro.Classes.RetornoListarUsuario)grade.GetRow(0)).Validity);
                }
        }

        [Fact]
        public void Usuarios_do_banco_sao_carregados_e_enviados_ao_porteiro()
        {
            LimparUsuarios();
            // The stored user has a card, a QR code, 3 credits and accessibility set. Each should
            // appear in the body sent to the device.
            var usuario = new PRT_UTechUserDAO().GravarOuAtualizar(new PRT_UTechUserDTO { CodigoCliente = Cliente, Nome = "ANA", TAG = "777", QrCode = "QRANA", Creditos = 3, Acessibilidade = true });
            var enviados = new List<string>();
            // Method, query and body of every request are recorded; each request gets an empty
            // JSON object.
            using (var porteiro = new ServidorHttpTeste((r, c) => { lock (enviados) enviados.Add(r.HttpMethod + " " + r.Url.Query + " " + c); return (200, "{}", null); }))
            using (var tela = new frmConfigUTech(Porteiro(porteiro.Porta)))
            {
                tela.Show();
                // After LimparUsuarios, ANA is the only user loaded from the database into
                // gvUsuarioBanco.
                Assert.Empty(Tela.Clicar(tela, "btnCarregarUsuariosBanco"));
                var grade = Tela.Controle<GridView>(tela, "gvUsuarioBanco");
                Assert.Equal(1, grade.RowCount);
                Assert.Equal("ANA", grade.GetRowCellValue(0, "Nome"));
                Assert.Empty(Tela.Clicar(tela, "btnEnviarUsuariosParaEquipamento"));
            }

            // Assert.Single shows one adduser POST was sent for the one loaded user.
            var envio = Assert.Single(enviados);
            Assert.StartsWith("POST ?request=adduser ", envio);
            // The text after the fixed prefix is the request body, parsed as JSON.
            var corpo = JObject.Parse(envio.Substring("POST ?request=adduser ".Length));
            // The key is the database Codigo as text, the same key the download test maps back to
            // a row.
            Assert.Equal(usuario.Codigo.ToString(), (string)corpo["key"]);
            Assert.Equal("ANA", (string)corpo["name"]);
            Assert.Equal("777", (string)corpo["card"]);
            Assert.Equal("QRANA", (string)corpo["qrcode"]);
            // Creditos goes out as lifecount and Acessibilidade as accessibility.
            Assert.Equal(3, (int)corpo["lifecount"]);
            Assert.True((bool)corpo["accessibility"]);
            Assert.Equal("0000007f", (string)corpo["interface"]);
        }

        [Fact]
        public void O_setup_do_porteiro_preenche_as_abas_de_setup_e_interface()
        {
            // The config mixes on/off text, a true string, numbers and a JSON boolean, so each
            // editor's way of reading its value is exercised.
            var config = new JObject
            {
                ["model"] = "USI", ["serial"] = "S123", ["mac"] = "AA:BB", ["release"] = "2.1", ["dhcp"] = "off", ["ip"] = "10.0.0.5",
                ["volmicrophone"] = 7, ["volspeaker"] = 9, ["keyboard"] = "on", ["http_timeout"] = "30", ["httpd_timeout"] = "60", ["httpd_auth"] = true,
                ["interface1_control_enable"] = "true", ["interface1_control_type"] = "1", ["interface1_control_time"] = "3",
                ["interface1_interlocking"] = "off", ["interface1_sensor_enable"] = "on", ["interface1_sensor_panic"] = "off",
                ["interface1_sensor_alarm"] = "off", ["interface1_sensor_breakin"] = "off", ["interface1_button_enable"] = "off",
                ["interface1_button_panic"] = "off", ["interface1_button_relay"] = "off", ["interface1_button_interface"] = "2",
                ["interface2_control_enable"] = "off", ["interface2_control_type"] = "2", ["interface2_interlocking"] = "on",
                ["interface2_sensor_enable"] = "off", ["interface2_sensor_panic"] = "on", ["interface2_sensor_alarm"] = "off",
                ["interface2_sensor_breakin"] = "off", ["interface2_button_enable"] = "off", ["interface2_button_panic"] = "off",
                ["interface2_button_relay"] = "on", ["interface2_button_interface"] = "0"
            };
            // Only ?request=getconfig is answered; any other query gets 404.
            using (var porteiro = new ServidorHttpTeste((r, c) => r.Url.Query == "?request=getconfig" ? (200, config.ToString(), null) : (404, "", null)))
            using (var tela = new frmConfigUTech(Porteiro(porteiro.Porta)))
            {
                tela.Show();
                Assert.Empty(Tela.Clicar(tela, "btnCarregarSetup"));

                // Labels show a fixed prefix followed by the config value.
                Assert.Equal("Modelo: USI", Tela.Controle<LabelControl>(tela, "lblModelo").Text);
                Assert.Equal("IP: 10.0.0.5", Tela.Controle<LabelControl>(tela, "lblIPPorteiro").Text);
                // httpd_auth, a JSON boolean true, is shown as True.
                Assert.Equal("Server Auth: True", Tela.Controle<LabelControl>(tela, "lblHttpServerAuth").Text);
                // volspeaker 9 sets the speaker track bar, not volmicrophone 7.
                Assert.Equal(9, Tela.Controle<TrackBarControl>(tela, "tbcAutoFalante").Value);
                // keyboard on checks the box and dhcp off leaves it unchecked.
                Assert.True(Tela.Controle<CheckEdit>(tela, "ckTecladoHabilitado").Checked);
                Assert.False(Tela.Controle<CheckEdit>(tela, "ckDHCPHabilitado").Checked);
                // interface1_control_enable is the string true rather than on, and the box is
                // still checked.
                Assert.True(Tela.Controle<CheckEdit>(tela, "ckInterface1AcionaRele").Checked);
                // Control type 1 is shown as Pulsado and type 2, further down, as Manual.
                // button_interface 2 is shown as Interface 2.
                Assert.Equal("Pulsado", Tela.Controle<ComboBoxEdit>(tela, "cbxInterface1TipoControle").Text);
                Assert.Equal("Interface 2", Tela.Controle<ComboBoxEdit>(tela, "cbxInterface1Botoeira").Text);
                // control_time 3 fills the activation time field as text.
                Assert.Equal("3", Tela.Controle<TextEdit>(tela, "txtInterface1TempoAcionamento").Text);
                Assert.True(Tela.Controle<CheckEdit>(tela, "ckInterface2Interlocking").Checked);
                Assert.True(Tela.Controle<CheckEdit>(tela, "ckInterface2AcionamentoBotoeira").Checked);
                Assert.Equal("Manual", Tela.Controle<ComboBoxEdit>(tela, "cbxInterface2TipoControle").Text);
            }
        }

        [Fact]
        public void Login_recusado_pelo_porteiro_mostra_o_setup_vazio()
        {
            // Every request is refused with 401; the third tuple item carries the Basic realm
            // challenge.
            using (var porteiro = new ServidorHttpTeste((r, c) => (401, "", "Basic realm=\"UTech\"")))
            using (var tela = new frmConfigUTech(Porteiro(porteiro.Porta)))
            {
                tela.Show();
                // The refused login raises no message box.
                Assert.Empty(Tela.Clicar(tela, "btnCarregarSetup"));

                // After a refused login the label keeps only its prefix and the checks stay off,
                // so nothing is filled from a failed reply.
                Assert.Equal("Modelo: ", Tela.Controle<LabelControl>(tela, "lblModelo").Text);
                Assert.False(Tela.Controle<CheckEdit>(tela, "ckTecladoHabilitado").Checked);
                Assert.False(Tela.Controle<CheckEdit>(tela, "ckInterface1AcionaRele").Checked);
            }
        }

        [Fact]
        public void O_porteiro_MLI_mostra_so_as_abas_de_usuarios_e_nenhum_mostra_os_comandos()
        {
            // Port 1 has no server behind it; only the tab layout is read, which needs no request.
            foreach (var modelo in new[] { "UTECH USI", "UTECH MLI" })
                using (var tela = new frmConfigUTech(Porteiro(1, modelo)))
                {
                    tela.Show();
                    // Tab names are taken in order, so both their presence and their order are
                    // checked.
                    var abas = Tela.Controle<XtraTabControl>(tela, "xtcPrincipal").TabPages.Cast<XtraTabPage>().Select(p => p.Name).ToArray();
                    if (modelo.Contains("MLI"))
                        Assert.Equal(new[] { "xtpUsuarioEquipamento", "xtpUsuarioBanco" }, abas);
                    else
                        Assert.Equal(new[] { "xtpUsuarioEquipamento", "xtpUsuarioBanco", "xtpSetup", "xtpInterface" }, abas);
                }
        }
    }
}
