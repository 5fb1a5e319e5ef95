/*
 * Drives the console's device configuration and sending screens against local HTTP servers
 * (ServidorHttpTeste). Each server's handler scripts the device's replies and records the requests
 * it gets. Each test then checks the line or message box the screen produced, and what reached the
 * device or the database. Every row is created under the client code Cliente and deleted in a
 * finally block, so reruns on the shared RENNERIO_DB collection start from the same state. Clicks
 * go either through the private Clicar helper, which returns the screen's last Resultados line, or
 * through the Tela helpers, which return the message boxes a click raised. The request lists are
 * locked because the server handler can run on a thread other than the test's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Tests.Forms;
using Rennerio.Tests.Integracoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes;
using Xunit;

namespace Rennerio.Tests.Processador
{
    /// <summary>
    /// The console's device settings screens against a ControlID stand-in on 127.0.0.1, on MariaDB.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class ConfigEquipamentosTests
    {
        /// <summary>
        /// Client code for every record this class creates. It differs from the codes the other
        /// test classes here use, so lookups and cleanups by client stay apart.
        /// </summary>
        private const int Cliente = 990909;

        [Fact]
        public void O_DeviceID_do_terminal_ControlID_e_gravado_de_novo_no_mesmo_terminal_e_recusado_em_outro()
        {
            var dao = new PRO_TerminalBiometricoDAO();
            // Ticks modulo 1,000,000,000 gives a numeric DeviceID of at most nine digits that
            // changes from run to run, so a row left by an earlier run is unlikely to hold the
            // same ID.
            string deviceID = (DateTime.Now.Ticks % 1000000000).ToString();
            // /login.fcgi gets a session, and any other path gets a device list whose single entry
            // carries deviceID; the expected result line shows the button took the ID from that
            // list.
            using (var leitor = new ServidorHttpTeste((pedido, corpo) => pedido.Url.AbsolutePath == "/login.fcgi"
                ? (200, "{\"session\":\"s9\"}", null)
                : (200, "{\"devices\":[{\"id\":" + deviceID + ",\"name\":\"CATRACA\",\"ip\":\"127.0.0.1\"}]}", null)))
            {
                // Both terminals point at the same server, so both read the same DeviceID from it.
                // That is what sets up the duplicate case further down.
                var terminal = Terminal(leitor.Porta);
                var outro = Terminal(leitor.Porta);
                // Both are saved first so each has a Codigo, which RetornaTerminalControlIDPorID
                // returns and Excluir needs.
                dao.GravarOuAtualizar(terminal);
                dao.GravarOuAtualizar(outro);
                try
                {
                    // Clicar disposes the screen it is given, so every click opens a new
                    // frmConfigTerminalControlID on the terminal.
                    Assert.Equal("GRAVAR DEVICE ID: DeviceID " + deviceID + " gravado", Clicar(new frmConfigTerminalControlID(terminal), "btnDeviceID"));
                    // The lookup by DeviceID proves the first click stored the ID on this terminal
                    // and not only wrote the result line.
                    Assert.Equal(terminal.Codigo, dao.RetornaTerminalControlIDPorID(deviceID).Codigo);
                    // The terminal that already holds the DeviceID (as the console's ControlID loop stores it) saves it again.
                    Assert.Equal("GRAVAR DEVICE ID: DeviceID " + deviceID + " gravado", Clicar(new frmConfigTerminalControlID(terminal), "btnDeviceID"));

                    // The second terminal reads the same ID and is refused. The lookup that
                    // follows shows the refusal did not move the ID away from the first terminal.
                    Assert.StartsWith("GRAVAR DEVICE ID: ERRO - DeviceID em duplicidade", Clicar(new frmConfigTerminalControlID(outro), "btnDeviceID"));
                    Assert.Equal(terminal.Codigo, dao.RetornaTerminalControlIDPorID(deviceID).Codigo);
                }
                finally
                {
                    // Both terminals are deleted even when an assertion fails, so the DeviceID
                    // does not stay taken in the database.
                    dao.Excluir(terminal);
                    dao.Excluir(outro);
                }
            }
        }

        [Fact]
        public void O_leitor_facial_ControlID_lista_seus_usuarios_com_cartoes_e_face()
        {
            // The handler tells requests apart by path first, then by body text, so each branch's
            // order matters.
            using (var leitor = new ServidorHttpTeste((pedido, corpo) =>
            {
                // Only user 7 gets an image; any other user_id gets 404, which leaves user 8
                // without a face.
                if (pedido.Url.AbsolutePath == "/user_get_image.fcgi")
                    return pedido.Url.Query.Contains("user_id=7") ? (200, "QUJD", null) : (404, "", null);
                // The card list holds one card per user: value 4660 for user 7 and 4661 for user
                // 8. Bodies mentioning users get the two-user list, and anything else, such as the
                // login, gets a session.
                if (corpo.Contains("\"cards\""))
                    return (200, "{\"cards\":[{\"id\":1,\"value\":4660,\"user_id\":7},{\"id\":2,\"value\":4661,\"user_id\":8}]}", null);
                if (corpo.Contains("\"users\""))
                    return (200, "{\"users\":[{\"id\":7,\"name\":\"COM FACE\"},{\"id\":8,\"name\":\"SEM FACE\"}]}", null);
                return (200, "{\"session\":\"s9\"}", null);
            }))
            using (var tela = new frmConfigFacialControlID(new PRO_ControlID_FacialDTO { CodigoCliente = Cliente, Descricao = "FACIAL CONSOLE", Host = "127.0.0.1", Porta = leitor.Porta.ToString(), Usuario = "admin", Senha = "admin" }))
            {
                // The form is shown first so its controls exist and are visible;
                // Button.PerformClick does nothing on a button that cannot be selected.
                tela.Show();
                ((Button)tela.Controls.Find("btnUsuarios", true).Single()).PerformClick();
                Assert.Equal("CARREGAR USUÁRIOS: 2 usuários no leitor", tela.Resultados[0]);
                var comFace = tela.Usuarios.Single(u => u.ID == 7);
                // Cards are matched to users by user_id, so user 7 gets only card 4660.
                Assert.Equal(4660, comFace.CartoesOBJ.Single().value);
                // The single image answered for user 7 counts as one face.
                Assert.Equal(1, comFace.Faces);
                // The 404 for user 8 leaves its FaceOBJ null instead of failing the whole load.
                Assert.Null(tela.Usuarios.Single(u => u.ID == 8).FaceOBJ);
            }
        }

        [Fact]
        public void O_leitor_facial_Intelbras_recebe_o_servidor_de_imagens_informado()
        {
            var pedidos = new List<string>();
            // Every request's RawUrl is recorded and answered with a plain OK.
            using (var leitor = new ServidorHttpTeste((pedido, corpo) => { lock (pedidos) pedidos.Add(pedido.RawUrl); return (200, "OK", null); }))
            using (var tela = new frmConfigIntelbrasFacial(new PRO_Intelbras_FacialDTO { CodigoCliente = Cliente, Descricao = "INTELBRAS CONSOLE", Host = "127.0.0.1", Porta = leitor.Porta.ToString(), Usuario = "admin", Senha = "admin" }))
            {
                tela.Show();
                // The server address comes from the txtHostAPI and txtPortaAPI fields, not from
                // the DTO's Host and Porta, which only say where the device is.
                Tela.Controle<TextEdit>(tela, "txtHostAPI").Text = "127.0.0.1";
                Tela.Controle<TextEdit>(tela, "txtPortaAPI").Text = "8090";
                // The click ends with a single message box whose title is Atenção.
                Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnDefinirServidor").Single());
            }
            // This is checked after the using block has disposed the server, so every request the
            // click made is already in the list.
            Assert.Contains(pedidos, p => p.Contains("configManager.cgi?action=setConfig") && p.Contains("Address=127.0.0.1") && p.Contains("Port=8090"));
        }

        [Fact]
        public void As_biometrias_ControlID_selecionadas_e_as_do_envio_em_massa_vao_com_seus_templates_ao_terminal_do_cliente()
        {
            var biometriaDAO = new PRT_BiometriaControlIDDAO();
            var terminalDAO = new PRO_TerminalBiometricoDAO();
            var pedidos = new List<string>();
            // The record carries two templates. The constructor arguments link each one back to
            // its biometric record.
            var biometria = new PRT_BiometriaControlIDDTO { CodigoCliente = Cliente, NumeroApartamento = "9", Name = "MORADOR CONTROL ID", IDUser = 909 };
            biometria.Templates = new List<PRT_TemplatesControlIDDTO> { new PRT_TemplatesControlIDDTO(biometria, 1, "T1", 1, false), new PRT_TemplatesControlIDDTO(biometria, 2, "T2", 2, true) };
            // SalvarOuAtualizar returns the stored record; its key is what Excluir needs in the
            // finally block.
            biometria = biometriaDAO.SalvarOuAtualizar(biometria, "TESTE", false);
            using (var leitor = new ServidorHttpTeste((pedido, corpo) =>
            {
                // Login requests are left out, so pedidos holds only the bodies sent after login,
                // which the counts below rely on.
                if (pedido.Url.AbsolutePath != "/login.fcgi") lock (pedidos) pedidos.Add(corpo);
                return (200, "{\"session\":\"s9\"}", null);
            }))
            {
                var terminal = Terminal(leitor.Porta);
                terminalDAO.GravarOuAtualizar(terminal);
                try
                {
                    // The result line expects 1 of 1 users, so selecting row 0 assumes this record
                    // is the client's only biometric.
                    using (var tela = new frmGerenciarBiometriasControlId(Cliente))
                    {
                        tela.Show();
                        Tela.Controle<GridView>(tela, "gvBiometrias").SelectRow(0);
                        ((Button)tela.Controls.Find("btnEnviarBiometrias", true).Single()).PerformClick();
                        // The 2 templates in the line are the two saved with the record, and
                        // CONTROL ID CONSOLE is the description Terminal gives the client's
                        // terminal.
                        Assert.Equal("ENVIAR SELECIONADAS: CONTROL ID CONSOLE: 1 de 1 usuários e 2 templates enviados.", tela.Resultados[0]);
                    }
                    Assert.Contains(pedidos, p => p.Contains("\"users\"") && p.Contains("MORADOR CONTROL ID"));
                    // Two bodies carry templates, one for each stored template.
                    Assert.Equal(2, pedidos.Count(p => p.Contains("\"templates\"")));

                    // The console's ENVIO EM MASSA sends them likewise for each client picked in its list.
                    pedidos.Clear();
                    var clienteDAO = new PRT_ClienteDAO();
                    // frmEnvioEmMassa lists clients from the client table, so the row is added
                    // only if missing, and it is never deleted.
                    if (clienteDAO.RetornaPorCodigoCliente(Cliente) == null)
                        clienteDAO.GravarOuAtualizar(new PRT_ClienteDTO { Codigo = Cliente, RazaoSocial = "CONDOMINIO ENVIO EM MASSA", NomeFantasia = "ENVIO EM MASSA", UtilizaFiltroAcionadorPerfil = false });
                    using (var tela = new frmEnvioEmMassa())
                    {
                        tela.Show();
                        var clientes = Tela.Controle<GridView>(tela, "gvClientes");
                        // ClearSelection drops any row the grid selected when it loaded, so the
                        // send goes to this client alone.
                        clientes.ClearSelection();
                        // The row is found by Codigo. Single throws if the client is listed twice
                        // or is missing.
                        clientes.SelectRow(Enumerable.Range(0, clientes.RowCount).Single(r => ((PRT_ClienteDTO)clientes.GetRow(r)).Codigo == Cliente));
                        ((Button)tela.Controls.Find("btnEnviar", true).Single()).PerformClick();
                        Assert.Equal("ENVIAR AOS SELECIONADOS: ENVIO EM MASSA - CONTROL ID CONSOLE: 1 de 1 usuários e 2 templates enviados.", tela.Resultados[0]);
                    }
                    // The mass send repeats the same two template bodies as the per-client screen.
                    Assert.Equal(2, pedidos.Count(p => p.Contains("\"templates\"")));
                }
                finally
                {
                    terminalDAO.Excluir(terminal);
                    biometriaDAO.Excluir(biometria);
                }
            }
        }

        [Fact]
        public void O_envio_de_placas_manda_o_veiculo_selecionado_a_camera_LPR_Intelbras_do_cliente()
        {
            var pedidos = new List<string>();
            // Every request's path and query are recorded; the camera answers OK to each.
            using (var camera = new ServidorHttpTeste((pedido, corpo) => { lock (pedidos) pedidos.Add(pedido.Url.PathAndQuery); return (200, "OK", null); }))
            {
                // The camera row points at the local server, so the screen's requests for the
                // client's camera land in pedidos.
                var lpr = new PRO_IntelbrasLPRDAO().GravarOuAtualizar(new PRO_IntelbrasLPRDTO { CodigoCliente = Cliente, Descricao = "LPR CONSOLE", Host = "127.0.0.1", Porta = camera.Porta.ToString(), Usuario = "admin", Senha = "lpr", DataCadastro = DateTime.Now, DataHoraUltimoEvento = DateTime.Now });
                var veiculo = new PRT_VeiculoDAO().GravarOuAtualizar(new PRT_VeiculoDTO { CodigoCliente = Cliente, Placa = "PLA-0909", Marca = "FIAT" });
                try
                {
                    // The console's ENVIO PLACA (LPR) > INTELBRAS: the client's cameras come selected, the operator selects the vehicle.
                    using (var tela = new frmEnvioPlacaLPR("INTELBRAS") { CodigoCliente = Cliente })
                    {
                        tela.Show();
                        Tela.Controle<GridView>(tela, "gvVeiculos").SelectAll();
                        // One Atenção message box closes the send, and nothing else is raised.
                        Assert.Equal(new[] { "MessageBoxForm:Atenção" }, Tela.Clicar(tela, "btnEnviarVeiculos"));
                    }
                    // The stored plate PLA-0909 reaches the camera as PLA0909, without the hyphen,
                    // in an insert into TrafficRedList.
                    Assert.Contains(pedidos, p => p.StartsWith("/cgi-bin/recordUpdater.cgi?action=insert&name=TrafficRedList&PlateNumber=PLA0909&"));
                }
                finally
                {
                    new PRO_IntelbrasLPRDAO().Excluir(lpr);
                    new PRT_VeiculoDAO().Excluir(veiculo);
                }
            }
        }

        [Fact]
        public void A_exclusao_de_placas_remove_da_camera_LPR_todos_os_registros_da_placa()
        {
            var pedidos = new List<string>();
            using (var camera = new ServidorHttpTeste((pedido, corpo) =>
            {
                lock (pedidos) pedidos.Add(pedido.Url.PathAndQuery);
                // The camera holds the plate twice.
                return (200, pedido.Url.AbsolutePath.EndsWith("recordFinder.cgi") ? "found=2\r\nrecords[0].RecNo=3\r\nrecords[1].RecNo=8\r\n" : "OK", null);
            }))
            {
                var lpr = new PRO_IntelbrasLPRDAO().GravarOuAtualizar(new PRO_IntelbrasLPRDTO { CodigoCliente = Cliente, Descricao = "LPR CONSOLE", Host = "127.0.0.1", Porta = camera.Porta.ToString(), Usuario = "admin", Senha = "lpr", DataCadastro = DateTime.Now, DataHoraUltimoEvento = DateTime.Now });
                var veiculo = new PRT_VeiculoDAO().GravarOuAtualizar(new PRT_VeiculoDTO { CodigoCliente = Cliente, Placa = "PLA-0909", Marca = "FIAT" });
                try
                {
                    using (var tela = new frmEnvioPlacaLPR("INTELBRAS") { CodigoCliente = Cliente })
                    {
                        tela.Show();
                        Tela.Controle<GridView>(tela, "gvVeiculos").SelectAll();
                        Assert.Equal(new[] { "MessageBoxForm:Atenção" }, Tela.Clicar(tela, "btnExcluirVeiculos"));
                    }
                    // Each record number the finder returned gets its own remove request, so both
                    // copies of the plate leave the camera.
                    Assert.Contains(pedidos, p => p.StartsWith("/cgi-bin/recordUpdater.cgi?action=remove&name=TrafficRedList&recno=3"));
                    Assert.Contains(pedidos, p => p.StartsWith("/cgi-bin/recordUpdater.cgi?action=remove&name=TrafficRedList&recno=8"));
                }
                finally
                {
                    new PRO_IntelbrasLPRDAO().Excluir(lpr);
                    new PRT_VeiculoDAO().Excluir(veiculo);
                }
            }
        }

        [Fact]
        public void O_modulo_guarita_grava_um_dispositivo_do_seu_cliente_e_recusa_sem_o_codigo()
        {
            var dao = new PRT_DispositivoDAO();
            // The screen opens for a guard module object that is not saved; only the device it
            // edits is stored.
            using (var tela = new frmConfigurarModuloGuarita(new PRO_ModuloGuaritaDTO { CodigoCliente = Cliente, Descricao = "GUARITA CONSOLE" }))
            {
                tela.Show();
                // The PropertyGrid shows the PRT_DispositivoDTO that btnSalvar saves, so changing
                // that object changes what is saved.
                var dispositivo = (PRT_DispositivoDTO)Tela.Controle<PropertyGrid>(tela, "pgItem").SelectedObject;
                dispositivo.Tipo = "CONTROLE REMOTO";
                // With a type but no FacilityCode, the save is refused with Atenção.
                Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnSalvar").Single());
                dispositivo.FacilityCode = "000000990909";
                // Once the code is set, the same object saves with Sucesso.
                Assert.EndsWith(":Sucesso", Tela.Clicar(tela, "btnSalvar").Single());
            }
            // The saved device is found by its FacilityCode and deleted. Single also proves that
            // exactly one device was stored.
            dao.Excluir(dao.RetornaListaDispositivosPorCliente(Cliente).Single(d => d.FacilityCode == "000000990909"));
        }

        [Fact]
        public void O_envio_facial_ControlID_manda_a_pessoa_ao_leitor_e_lista_a_foto_recusada()
        {
            // A three-byte image is stored and linked to the person through CodigoImagem, so the
            // person has a photo for the screen to send.
            var imagem = new PRT_ImagemDAO().GravarOuAtualizar(new PRT_ImagemDTO { CodigoCliente = Cliente, Imagem = new byte[] { 1, 2, 3 } });
            var pessoaDAO = new PRT_PessoaDAO();
            var pessoa = pessoaDAO.GravarOuAtualizar(new PRT_PessoaDTO { CodigoCliente = Cliente, Nome = "PESSOA ENVIO FACIAL", Unidade = "909", ValidadoFacial = true, CodigoImagem = imagem.Codigo });
            var leitorDAO = new PRO_ControlIDFacialDAO();
            var pedidos = new List<string>();
            using (var leitor = new ServidorHttpTeste((pedido, corpo) =>
            {
                lock (pedidos) pedidos.Add(pedido.Url.PathAndQuery + " " + corpo);
                // Only user_set_image.fcgi fails, with a 500 and an error body, so the person is
                // created and only the photo is refused.
                return pedido.Url.AbsolutePath == "/user_set_image.fcgi" ? (500, "{\"error\":\"foto\"}", null) : (200, "{\"session\":\"s9\"}", null);
            }))
            {
                var facial = leitorDAO.GravarOuAtualizar(new PRO_ControlID_FacialDTO { CodigoCliente = Cliente, Descricao = "FACIAL CONSOLE", Host = "127.0.0.1", Porta = leitor.Porta.ToString(), Usuario = "admin", Senha = "admin" });
                try
                {
                    using (var tela = new frmEnvioFacial("CONTROLID") { CodigoCliente = Cliente })
                    {
                        tela.Show();
                        Tela.Controle<GridView>(tela, "gvPessoas").SelectRow(0);
                        // Tela.Fechando runs the action and returns entries shaped as name:title.
                        // The first entry is expected to be the error log window.
                        var abertas = Tela.Fechando(tela, () =>
                        {
                            // OnClick is raised through reflection on the control, and the send
                            // finishes later. The loop pumps messages until the photo request has
                            // arrived and tela.log is empty, or until 20 seconds pass.
                            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Tela.Controle<Control>(tela, "btnEnviarPessoas"), new object[] { EventArgs.Empty });
                            var relogio = System.Diagnostics.Stopwatch.StartNew();
                            while (!(pedidos.Any(p => p.StartsWith("/user_set_image.fcgi")) && tela.log.Count == 0) && relogio.Elapsed.TotalSeconds < 20)
                                Application.DoEvents();
                        });
                        Assert.Equal("frmEnvioFacialLogErro:ENVIO FACIAL - ERROS", abertas.First());
                    }
                    // The person goes out in a create_objects.fcgi request whose body carries the
                    // name.
                    Assert.Contains(pedidos, p => p.StartsWith("/create_objects.fcgi") && p.Contains("PESSOA ENVIO FACIAL"));
                    // The photo request names the person by user_id equal to CodigoPessoa, the
                    // same key the person was created with.
                    Assert.Contains(pedidos, p => p.StartsWith("/user_set_image.fcgi") && p.Contains("user_id=" + pessoa.CodigoPessoa));
                }
                finally
                {
                    // Reader, person and image are deleted in that order, whether or not the
                    // assertions passed.
                    leitorDAO.Excluir(facial);
                    pessoaDAO.Excluir(pessoa);
                    new PRT_ImagemDAO().Excluir(imagem);
                }
            }
        }

        /// <summary>Clicks the action on the screen and returns the result line it writes.</summary>
        private static string Clicar(frmConfigEquipamento pTela, string pBotao)
        {
            // The using block disposes pTela, so a screen passed here cannot be clicked again;
            // callers pass a new one each time.
            using (pTela)
            {
                pTela.Show();
                ((Button)pTela.Controls.Find(pBotao, true).Single()).PerformClick();
                // The last line is read because the screen may have written earlier lines before
                // the clicked action's result.
                return (string)pTela.Resultados[pTela.Resultados.Count - 1];
            }
        }

        /// <summary>
        /// The model and local host make the terminal screens talk to the test server on pPorta;
        /// nothing is saved here.
        /// </summary>
        private static PRO_TerminalBiometricoDTO Terminal(int pPorta) =>
            new PRO_TerminalBiometricoDTO { CodigoCliente = Cliente, Descricao = "CONTROL ID CONSOLE", Modelo = "CONTROL ID", HostIP = "127.0.0.1", Porta = pPorta.ToString(), Usuario = "admin", Senha = "admin" };
    }
}
