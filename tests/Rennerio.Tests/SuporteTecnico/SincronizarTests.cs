/*
 * Exercises the dashboard's SINCRONIZAR screen, frmSincronizar, against several devices: local
 * ControlID HTTP servers, a TCP listener acting as a Linear module, and a Bravas board connection.
 * Most tests follow the same steps under client 99970. They write a route, a resident on it, a
 * device and the route-to-device association, then open the screen and wait through EsperarCarga
 * for its load flag. They then select people, click pbtnSincronizar and inspect what the devices
 * received. Responde and Pedido answer as the ControlID side, and the private Sincroniza builds
 * the terminal scenario three tests share. Tests that write rows delete them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.Tests.Integracoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes;
using Xunit;

namespace Rennerio.Tests.SuporteTecnico
{
    /// <summary>
    /// SINCRONIZAR of the client dashboard: the screen first brings the client's residents into its people list, then
    /// sends the people picked to each device of the client that serves their route. A ControlID terminal stand-in on
    /// 127.0.0.1 receives the person as a user; a terminal that does not answer is logged and the others still get it.
    /// A Linear gate module (a listener on 127.0.0.1) receives the person's cards.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class SincronizarTests
    {
        /// <summary>
        /// Client code under which every row of these tests is written.
        /// </summary>
        private const int Cliente = 99970;

        [Fact]
        public void Pessoa_da_rota_vai_ao_terminal_ControlID()
        {
            // Filled by Responde with each user object the terminal is asked to create.
            var usuarios = new List<JObject>();
            using (var terminal = new ServidorHttpTeste((pedido, corpo) => Responde(pedido, corpo, usuarios)))
            {
                // null means no unreachable terminal; the out values are the person the screen
                // created for the resident and the alert box text.
                Sincroniza(terminal.Porta, null, out PRT_PessoaDTO pessoa, out string notas);

                JObject usuario = usuarios.Single();
                Assert.Equal(pessoa.CodigoPessoa, (long)usuario["id"]);
                Assert.Equal("MORADOR SINCRONIZAR", (string)usuario["name"]);
                // The notes name the person and unit and record that the user was sent.
                Assert.Contains("Pessoa: MORADOR SINCRONIZAR Unidade: 101", notas);
                Assert.Contains(" - Enviado Usuário", notas);
            }
        }

        [Fact]
        public void Os_dois_moradores_marcados_com_um_clique_cada_vao_ao_terminal()
        {
            var usuarios = new List<JObject>();
            using (var terminal = new ServidorHttpTeste((pedido, corpo) => Responde(pedido, corpo, usuarios)))
            {
                // pClicados 2 makes Sincroniza add a second resident and tick both rows with mouse
                // clicks instead of SelectAll; names are sorted because send order is not
                // asserted.
                Sincroniza(terminal.Porta, null, out PRT_PessoaDTO pessoa, out string notas, 2);

                Assert.Equal(new[] { "MORADOR SINCRONIZAR", "MORADOR SINCRONIZAR 2" }, usuarios.Select(u => (string)u["name"]).OrderBy(n => n));
            }
        }

        [Fact]
        public void Terminal_que_nao_responde_fica_no_log_e_os_outros_recebem()
        {
            var logDAO = new SYS_LogErroDAO();
            // Log rows are counted by screen name before and after, so entries from earlier runs
            // don't disturb the check; exactly one new frmSincronizar entry must appear.
            int errosAntes = logDAO.RetornarTodos().Count(l => l.Tela == "frmSincronizar");
            var usuarios = new List<JObject>();
            using (var terminal = new ServidorHttpTeste((pedido, corpo) => Responde(pedido, corpo, usuarios)))
            {
                // PortaLivre gives a port with no server, so that terminal fails while the one on
                // terminal.Porta still receives the person.
                Sincroniza(terminal.Porta, ServidorHttpTeste.PortaLivre(), out PRT_PessoaDTO pessoa, out string notas);

                Assert.Equal(pessoa.CodigoPessoa, (long)usuarios.Single()["id"]);
                // Only the reachable terminal may report Conectou! in the notes.
                Assert.Single(notas.Split('\n'), n => n.Contains("Conectou!"));
            }
            Assert.Equal(errosAntes + 1, logDAO.RetornarTodos().Count(l => l.Tela == "frmSincronizar"));
        }

        [Fact]
        public void A_lista_de_pessoas_mostra_a_observacao_de_cada_pessoa()
        {
            var residenteDAO = new PRT_ResidenteDAO();
            var pessoaDAO = new PRT_PessoaDAO();
            var residente = residenteDAO.GravarOuAtualizar(new PRT_ResidenteDTO { CodigoCliente = Cliente, NumeroApartamento = "103", Nome = "MORADOR COM OBSERVACAO" });
            var pessoa = pessoaDAO.GravarOuAtualizar(new PRT_PessoaDTO { CodigoCliente = Cliente, Nome = residente.Nome, Unidade = "103", TipoReferencia = "RESIDENTE", CodigoReferencia = residente.Codigo, Observacao = "CHEGA DEPOIS DAS 22H" });
            try
            {
                using (var tela = new frmSincronizar(Cliente))
                {
                    tela.Show();
                    EsperarCarga(tela);
                    var pessoas = Tela.Controle<GridView>(tela, "gvPessoas");
                    // The row is found by CodigoPessoa because other people of the client may be
                    // listed; First throws if this person was not loaded.
                    int linha = Enumerable.Range(0, pessoas.RowCount).First(h => ((PRT_PessoaDTO)pessoas.GetRow(h)).CodigoPessoa == pessoa.CodigoPessoa);
                    // The colObservacoes column must show the Observacao saved on the person.
                    Assert.Equal("CHEGA DEPOIS DAS 22H", pessoas.GetRowCellValue(linha, Tela.Controle<DevExpress.XtraGrid.Columns.GridColumn>(tela, "colObservacoes")));
                }
            }
            finally
            {
                pessoaDAO.Excluir(pessoa);
                residenteDAO.Excluir(residente);
            }
        }

        [Fact]
        public void Os_cartoes_TAG_125_vao_ao_modulo_guarita_com_facility_e_code()
        {
            // The route, resident, person and unit all share apartment 104, so the cards saved on
            // the unit belong to this person's route.
            var rota = new PRO_RotaUniversalDAO().GravarOuAtualizar(new PRO_RotaUniversalDTO { CodigoCliente = Cliente, Descricao = "ROTA GUARITA", Segunda = true });
            var residente = new PRT_ResidenteDAO().GravarOuAtualizar(new PRT_ResidenteDTO { CodigoCliente = Cliente, NumeroApartamento = "104", Nome = "MORADOR GUARITA", CodigoRota = rota.Codigo });
            var pessoa = new PRT_PessoaDAO().GravarOuAtualizar(new PRT_PessoaDTO { CodigoCliente = Cliente, Nome = residente.Nome, Unidade = "104", TipoReferencia = "RESIDENTE", CodigoReferencia = residente.Codigo, CodigoRota = rota.Codigo });
            var unidade = new PRT_ApartamentoDAO().GravarOuAtualizar(new PRT_ApartamentoDTO { CodigoCliente = Cliente, NumeroApartamento = "104" });
            // Port 0 lets the system choose a free port; the module row below is pointed at it.
            var escuta = new TcpListener(IPAddress.Loopback, 0);
            escuta.Start();
            var modulo = new PRO_ModuloGuaritaDAO().GravarOuAtualizar(new PRO_ModuloGuaritaDTO { CodigoCliente = Cliente, Descricao = "GUARITA", HostIP = "127.0.0.1", ModoClient = true, PortaTCPUm = ((IPEndPoint)escuta.LocalEndpoint).Port.ToString() });
            var receptor = new PRO_GuaritaReceptorDAO().GravarOuAtualizar(new PRO_GuaritaReceptorDTO { CodigoCliente = Cliente, CodigoModulo = modulo.Codigo, Descricao = "PORTAO", Tipo = "CTW", Endereco = "1", Entrada1 = "", Entrada2 = "", Entrada3 = "", Entrada4 = "" });
            // The association points at the receiver's code, not the module's, with the Linear
            // type name.
            var associa = new PRO_AssociaRotaEquipamentoDAO().GravarOuAtualizar(new PRO_AssociaRotaEquipamentoDTO { CodigoCliente = Cliente, CodigoRota = rota.Codigo, TipoEquipamento = "Linear - Modulo Guarita", CodigoEquipamento = receptor.Codigo, Descricao = "PORTAO" });
            // The module: each record (0x43) and the receivers' update (0x1D) answered as done.
            var seriais = new List<string>();
            // A background thread serves one connection, reading 64-byte chunks until the program
            // closes it; being a background thread, it cannot keep the test process alive.
            new System.Threading.Thread(() =>
            {
                using (var conexao = escuta.AcceptTcpClient())
                    for (byte[] quadro = new byte[64]; conexao.GetStream().Read(quadro, 0, 64) > 0;)
                    {
                        // For a 0x43 frame, the four bytes from offset 3 are kept as hyphenated
                        // hex text.
                        if (quadro[1] == 0x43) seriais.Add(BitConverter.ToString(quadro, 3, 4));
                        // The reply echoes the command byte; a 0x43 frame gets all 5 bytes, and
                        // any other command gets the first 4.
                        conexao.GetStream().Write(new byte[] { 0, quadro[1], 0, 0, quadro[1] }, 0, quadro[1] == 0x43 ? 5 : 4);
                    }
            }) { IsBackground = true }.Start();
            try
            {
                // ACESSO > DISPOSITIVOS > TAG 125 of the unit: the resident's two cards typed with facility and code.
                using (var tela = new frmDispositivo(unidade, "TAG-125"))
                {
                    tela.Show();
                    // Each pass refills the same editors and saves, so two TAG-125 devices are
                    // recorded for the person.
                    foreach (var cartao in new[] { new[] { "10", "300" }, new[] { "12", "5000" } })
                    {
                        Tela.Controle<TextEdit>(tela, "txtFacility").Text = cartao[0];
                        Tela.Controle<TextEdit>(tela, "txtCode").Text = cartao[1];
                        Tela.Controle<LookUpEdit>(tela, "luResponsavel").EditValue = pessoa.CodigoPessoa;
                        Tela.Clicar(tela, "btnSalvar");
                    }
                }
                using (var tela = new frmSincronizar(Cliente))
                {
                    tela.Show();
                    EsperarCarga(tela);
                    Tela.Controle<GridView>(tela, "gvPessoas").SelectAll();
                    Tela.Clicar(tela, "pbtnSincronizar");
                }

                // After the first byte, each value holds the typed facility and code in
                // hexadecimal: 0A is 10 and 012C is 300; 0C is 12 and 1388 is 5000; they are
                // expected in typing order.
                Assert.Equal(new[] { "30-0A-01-2C", "30-0C-13-88" }, seriais);
            }
            finally
            {
                escuta.Stop();
                // The devices saved through frmDispositivo and the people the screen created have
                // no handle here, so they are found by client and deleted before the rows they
                // reference.
                foreach (var d in new PRT_DispositivoDAO().RetornaListaDispositivosPorCliente(Cliente)) new PRT_DispositivoDAO().Excluir(d);
                foreach (var p in new PRT_PessoaDAO().RetornaListaPorCliente(Cliente)) new PRT_PessoaDAO().Excluir(p);
                new PRO_AssociaRotaEquipamentoDAO().Excluir(associa);
                new PRO_GuaritaReceptorDAO().Excluir(receptor);
                new PRO_ModuloGuaritaDAO().Excluir(modulo);
                new PRT_ApartamentoDAO().Excluir(unidade);
                new PRT_ResidenteDAO().Excluir(residente);
                new PRO_RotaUniversalDAO().Excluir(rota);
            }
        }

        [Fact]
        public void O_leitor_facial_ControlID_recebe_o_cartao_de_quem_nao_tem_foto()
        {
            // NumeroRota 1 is used below to build the route's name as the reader lists it.
            var rota = new PRO_RotaUniversalDAO().GravarOuAtualizar(new PRO_RotaUniversalDTO { CodigoCliente = Cliente, NumeroRota = 1, Descricao = "ROTA FACIAL", Segunda = true });
            var residente = new PRT_ResidenteDAO().GravarOuAtualizar(new PRT_ResidenteDTO { CodigoCliente = Cliente, NumeroApartamento = "107", Nome = "MORADOR SEM FOTO", CodigoRota = rota.Codigo });
            var pessoa = new PRT_PessoaDAO().GravarOuAtualizar(new PRT_PessoaDTO { CodigoCliente = Cliente, Nome = residente.Nome, Unidade = "107", TipoReferencia = "RESIDENTE", CodigoReferencia = residente.Codigo, CodigoRota = rota.Codigo });
            var cartao = new PRT_DispositivoDAO().GravarOuAtualizar(new PRT_DispositivoDTO { CodigoCliente = Cliente, NumeroApartamento = "107", CodigoPessoa = pessoa.CodigoPessoa, Tipo = "CARTÃO (TAG)", Facility = "10", Code = "300" });
            var criados = new List<JObject>();
            // The reader answers every load_objects query with one object of this name and id 11,
            // so the screen finds the route's objects already there.
            string nomeRota = "ROTA 1 (" + rota.Codigo + ")";
            // The face reader already holds the route's group, time zone and rule; it keeps what it is sent.
            using (var leitor = new ServidorHttpTeste((pedido, corpo) =>
            {
                string caminho = pedido.Url.AbsolutePath;
                // Any login is accepted with session s1.
                if (caminho == "/login.fcgi") return (200, "{\"session\":\"s1\"}", null);
                if (caminho == "/load_objects.fcgi")
                {
                    string objeto = (string)Pedido(corpo)["object"];
                    return (200, "{\"" + objeto + "\":[{\"id\":11,\"name\":\"" + nomeRota + "\"}]}", null);
                }
                if (caminho == "/create_objects.fcgi")
                    lock (criados) criados.Add(Pedido(corpo));
                // Every other call, including each creation, is answered with id 12.
                return (200, "{\"ids\":[12]}", null);
            }))
            {
                var facial = new PRO_ControlIDFacialDAO().GravarOuAtualizar(new PRO_ControlID_FacialDTO { CodigoCliente = Cliente, Descricao = "FACIAL", Host = "127.0.0.1", Porta = leitor.Porta.ToString(), Usuario = "admin", Senha = "admin" });
                var associa = new PRO_AssociaRotaEquipamentoDAO().GravarOuAtualizar(new PRO_AssociaRotaEquipamentoDTO { CodigoCliente = Cliente, CodigoRota = rota.Codigo, TipoEquipamento = "Control ID - Leitor Facial", CodigoEquipamento = facial.Codigo, Descricao = "FACIAL" });
                try
                {
                    using (var tela = new frmSincronizar(Cliente))
                    {
                        tela.Show();
                        EsperarCarga(tela);
                        Tela.Controle<GridView>(tela, "gvPessoas").SelectAll();
                        Tela.Clicar(tela, "pbtnSincronizar");
                    }

                    // The person must be created as a user with the id CodigoPessoa, despite
                    // having no photo.
                    Assert.Contains(criados, c => (string)c["object"] == "users" && (long)c["values"][0]["id"] == pessoa.CodigoPessoa);
                    JObject enviado = criados.Single(c => (string)c["object"] == "cards");
                    Assert.Equal(pessoa.CodigoPessoa, (long)enviado["values"][0]["user_id"]);
                    // The card value puts the facility in the high 32 bits and the code in the low
                    // 32: 10 × 4294967296 + 300 = 42949673260.
                    Assert.Equal(10L * 4294967296L + 300, (long)enviado["values"][0]["value"]);
                }
                finally
                {
                    new PRO_AssociaRotaEquipamentoDAO().Excluir(associa);
                    new PRO_ControlIDFacialDAO().Excluir(facial);
                    new PRT_DispositivoDAO().Excluir(cartao);
                    // People are deleted by client because the screen created them from the
                    // resident.
                    foreach (var p in new PRT_PessoaDAO().RetornaListaPorCliente(Cliente)) new PRT_PessoaDAO().Excluir(p);
                    new PRT_ResidenteDAO().Excluir(residente);
                    new PRO_RotaUniversalDAO().Excluir(rota);
                }
            }
        }

        [Fact]
        public void A_placa_Bravas_nao_desliga_a_verificacao_de_certificados_do_programa()
        {
            // The API port has no listener; the test needs only that a request through the board
            // connection has run.
            using (var placa = new csConexaoBravasPlaca(new PRO_PlacaBravaDTO { HostIP = "127.0.0.1", PortaAPI = ServidorHttpTeste.PortaLivre().ToString(), Usuario = "token" }))
                placa.BravasRetornaListaGrupos();

            // ServerCertificateValidationCallback is process-wide, so setting it would affect
            // every HTTPS call the program makes; it must still be null.
            Assert.Null(ServicePointManager.ServerCertificateValidationCallback);
        }

        /// <summary>
        /// A ControlID terminal with nothing registered: it logs in, lists no objects and answers each creation with a
        /// new id; the users it is sent are kept.
        /// </summary>
        private static (int, string, string) Responde(HttpListenerRequest pPedido, string pCorpo, List<JObject> pUsuarios)
        {
            // load_objects answers empty, so the screen finds nothing registered; each creation
            // and any other path gets id 11.
            string rota = pPedido.Url.AbsolutePath;
            if (rota == "/login.fcgi") return (200, "{\"session\":\"s1\"}", null);
            if (rota == "/load_objects.fcgi") return (200, "{}", null);
            if (rota == "/create_objects.fcgi")
            {
                var pedido = Pedido(pCorpo);
                // Only user creations are recorded; the list is locked because requests arrive on
                // server threads.
                if ((string)pedido["object"] == "users")
                    lock (pUsuarios) pUsuarios.AddRange(pedido["values"].Cast<JObject>());
            }
            return (200, "{\"ids\":[11]}", null);
        }

        /// <summary>The JSON object a ControlID request carries, its body sent as a JSON string or as the object itself.</summary>
        private static JObject Pedido(string pCorpo)
        {
            // A body that starts with a quote is a JSON string: JToken.Parse then ToString yields
            // its inner text, which is parsed as the object.
            return JObject.Parse(pCorpo.StartsWith("\"") ? JToken.Parse(pCorpo).ToString() : pCorpo);
        }

        /// <summary>Waits for the screen's opening to bring the client's people into its list.</summary>
        private static void EsperarCarga(frmSincronizar pTela)
        {
            var relogio = Stopwatch.StartNew();
            // finalizouProcesso is read through Tela.Controle as bool; the wait gives up after
            // 20000 ms, leaving later assertions to catch a load that never ended.
            while (!Tela.Controle<bool>(pTela, "finalizouProcesso") && relogio.ElapsedMilliseconds < 20000) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        /// <summary>A mouse click on the row's check box, as DataGridView takes it.</summary>
        private static void Clicar(Control pGrade, int pLinha)
        {
            // Single requires exactly one DataGridView among the control's children, with a column
            // named __select.
            var grade = pGrade.Controls.OfType<DataGridView>().Single();
            var celula = grade.GetCellDisplayRectangle(grade.Columns["__select"].Index, pLinha, false);
            // The click lands at the centre of the cell's displayed rectangle.
            var clique = new MouseEventArgs(MouseButtons.Left, 1, celula.X + celula.Width / 2, celula.Y + celula.Height / 2, 0);
            // Down, up and click are raised in that order through the protected handlers, as a
            // real mouse would.
            foreach (string metodo in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grade, new object[] { clique });
            // Lets work queued by the click run before the next row or the button is clicked.
            Application.DoEvents();
        }

        /// <summary>
        /// A resident of the client on a route served by the terminal(s) is synchronised through the screen: its
        /// people list is loaded from the residents, all rows are picked and SINCRONIZAR is clicked.
        /// </summary>
        private static void Sincroniza(int pPorta, int? pPortaSemTerminal, out PRT_PessoaDTO pPessoa, out string pNotas, int pClicados = 0)
        {
            var rotaDAO = new PRO_RotaUniversalDAO();
            var residenteDAO = new PRT_ResidenteDAO();
            var terminalDAO = new PRO_TerminalBiometricoDAO();
            var associaDAO = new PRO_AssociaRotaEquipamentoDAO();
            var pessoaDAO = new PRT_PessoaDAO();
            var rota = rotaDAO.GravarOuAtualizar(new PRO_RotaUniversalDTO { CodigoCliente = Cliente, Descricao = "ROTA SINCRONIZAR", Segunda = true });
            var residente = residenteDAO.GravarOuAtualizar(new PRT_ResidenteDTO { CodigoCliente = Cliente, NumeroApartamento = "101", Nome = "MORADOR SINCRONIZAR", CodigoRota = rota.Codigo });
            // The second resident is written only when more than one row is to be clicked.
            var outro = pClicados > 1 ? residenteDAO.GravarOuAtualizar(new PRT_ResidenteDTO { CodigoCliente = Cliente, NumeroApartamento = "102", Nome = "MORADOR SINCRONIZAR 2", CodigoRota = rota.Codigo }) : null;
            var terminais = new List<PRO_TerminalBiometricoDTO>();
            var associacoes = new List<PRO_AssociaRotaEquipamentoDTO>();
            // null ports are skipped; the unreachable terminal, when given, is registered before
            // the reachable one.
            foreach (int porta in new[] { pPortaSemTerminal, pPorta }.Where(p => p != null))
            {
                var terminal = terminalDAO.GravarOuAtualizar(new PRO_TerminalBiometricoDTO { CodigoCliente = Cliente, Descricao = "CONTROL ID " + porta, Modelo = "CONTROL ID - IDACCESS", HostIP = "127.0.0.1", Porta = porta.ToString(), Usuario = "admin", Senha = "admin" });
                terminais.Add(terminal);
                associacoes.Add(associaDAO.GravarOuAtualizar(new PRO_AssociaRotaEquipamentoDTO { CodigoCliente = Cliente, CodigoRota = rota.Codigo, TipoEquipamento = "Control ID - Terminal Biométrico", CodigoEquipamento = terminal.Codigo, Descricao = terminal.Descricao }));
            }
            try
            {
                using (var tela = new frmSincronizar(Cliente))
                {
                    tela.Show();
                    EsperarCarga(tela);
                    // The tab control must be enabled once loading has ended.
                    Assert.True(Tela.Controle<DevExpress.XtraTab.XtraTabControl>(tela, "xtcPrincipal").Enabled);

                    var pessoas = Tela.Controle<GridView>(tela, "gvPessoas");
                    // With pClicados 0, every row is selected at once; otherwise rows 0 to
                    // pClicados-1 are ticked by clicks.
                    if (pClicados == 0) pessoas.SelectAll();
                    // The operator ticks each row's box with a click, the last one just before SINCRONIZAR.
                    for (int linha = 0; linha < pClicados; linha++) Clicar(pessoas.GridControl, linha);
                    // The run must show exactly one message box titled Atenção.
                    Assert.Equal("MessageBoxForm:Atenção", Tela.Clicar(tela, "pbtnSincronizar").Single());
                    // The notes are read before the screen is disposed.
                    pNotas = Tela.Controle<RichTextBox>(tela, "rtxtAlerta").Text;
                }
                // The screen created the person from the resident, so it is looked up by
                // CodigoReferencia and must be linked as RESIDENTE.
                pPessoa = pessoaDAO.RetornaListaPorCliente(Cliente).First(p => p.CodigoReferencia == residente.Codigo);
                Assert.Equal("RESIDENTE", pPessoa.TipoReferencia);
                Assert.Equal(residente.Codigo, pPessoa.CodigoReferencia);
            }
            finally
            {
                // People and associations go before terminals, and residents before their route.
                foreach (var p in pessoaDAO.RetornaListaPorCliente(Cliente)) pessoaDAO.Excluir(p);
                foreach (var a in associacoes) associaDAO.Excluir(a);
                foreach (var t in terminais) terminalDAO.Excluir(t);
                residenteDAO.Excluir(residente);
                if (outro != null) residenteDAO.Excluir(outro);
                rotaDAO.Excluir(rota);
            }
        }
    }
}
