/*
 * Opens frmPrincipalOficial as code outside the Processador program does and checks its grids,
 * menus, keys and the colouring of one equipment grid against rows seeded for one client, deleting
 * most seeded rows in finally blocks. Private handlers, fields and watch methods are reached by
 * reflection: OnKeyDown and OnClick stand for key and button presses, and GerenciaVisitasAtivas
 * and GerenciaDespertador run the background watches directly. Devices that speak HTTP are played
 * by ServidorHttpTeste, which records the path and body of each request. The automation-alarm test
 * also starts the Rennerio.API process and waits for its port, and results are read back from the
 * event, passage and request records.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Rennerio.Tests.Forms;
using Rennerio.Tests.Integracoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Rennerio.Tests.Processador
{
    /// <summary>
    /// The console frmPrincipalOficial itself, opened as the MANAGER screen opens it (outside the
    /// Processador program): its grids, its client menu and its keys; and one pass of the visit watch
    /// the Processador runs on its own thread; on MariaDB. The AUTOMAÇÃO alarm opens its trigger through 014
    /// (Rennerio.API, as built beside it) started on the same database.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class PrincipalOficialTests
    {
        /// <summary>
        /// The automation-alarm test uses its own client, 990973, so its DESP events stay apart
        /// from the alarm test's, which asserts the exact set of DESP events for this client.
        /// </summary>
        private const int Cliente = 990972;

        private static frmPrincipalOficial AbrirConsole()
        {
            // Creates the client only when it is missing, so repeated runs reuse the same row.
            if (new PRT_ClienteDAO().RetornaPorCodigoCliente(Cliente) == null)
                new PRT_ClienteDAO().GravarOuAtualizar(new PRT_ClienteDTO { Codigo = Cliente, RazaoSocial = "CONDOMINIO CONSOLE", NomeFantasia = "CONSOLE", UtilizaFiltroAcionadorPerfil = false });
            var console = new frmPrincipalOficial();
            console.Show();
            // Lets the messages queued by Show, such as the form's load and grid binding, run
            // before the caller inspects the console.
            Application.DoEvents();
            return console;
        }

        [Fact]
        public void Fora_do_Processador_o_console_abre_como_suporte_e_lista_os_clientes()
        {
            using (var console = AbrirConsole())
            {
                Assert.Equal("SUPORTE TÉCNICO", console.Text);
                Assert.False(Tela.Controle<XtraTabPage>(console, "xtpSockets").PageVisible);
                // The client list's binding source must contain the seeded client.
                Assert.Contains(Tela.Controle<BindingSource>(console, "BSPRTClienteDTO").Cast<PRT_ClienteDTO>(), c => c.Codigo == Cliente);
            }
        }

        [Fact]
        public void O_menu_do_cliente_escolhido_abre_o_cadastro_de_pessoas()
        {
            using (var console = AbrirConsole())
            {
                var grade = Tela.Controle<GridView>(console, "gvClientes");
                // First throws if the client isn't in the grid, failing the test at this point.
                grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(h => ((PRT_ClienteDTO)grade.GetRow(h)).Codigo == Cliente);
                // Calls the row-click handler directly with a single right-button click on the
                // focused row, which builds the client menu that Tela.Clicar then uses.
                typeof(frmPrincipalOficial).GetMethod("gvClientes_RowClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(console, new object[] { grade, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Right, 1, 0, 0, 0), grade.FocusedRowHandle) });

                Assert.Contains(Tela.Clicar(console, "tsmFacialPessoas"), s => s.StartsWith("frmPessoa:"));
            }
        }

        [Fact]
        public void F5_recarrega_as_placas_o_menu_da_placa_abre_sua_configuracao_e_F6_a_instalacao_inicial()
        {
            using (var console = AbrirConsole())
            {
                // The board is saved before F5, so the reload can list it.
                var placa = new PRO_PlacaDAO().GravarOuAtualizar(new PRO_PlacaDTO { CodigoCliente = Cliente, Descricao = "PLACA DO CONSOLE", HostIP = "127.0.0.1" });
                // OnKeyDown is reached through Control, so the form's own key handling runs as for
                // a real key press.
                var teclado = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);

                teclado.Invoke(console, new object[] { new KeyEventArgs(Keys.F5) });
                Application.DoEvents();
                var placas = Tela.Controle<GridView>(console, "gvEquipPlacasControladoras");
                // Focuses the saved board's row so the menu item opens that board's configuration.
                placas.FocusedRowHandle = Enumerable.Range(0, placas.RowCount).First(h => ((PRO_PlacaDTO)placas.GetRow(h)).Codigo == placa.Codigo);
                Assert.Contains("frmConfigurarPlacaLinear:CONFIGURAÇÃO LINEAR - PLACA CONTROLADORA", Tela.Clicar(console, "tsmConfigPlacaLinearEthernet"));

                // Tela.Fechando runs the F6 press, and among the strings it returns there must be
                // one for frmInstalacaoInicial.
                Assert.Contains(Tela.Fechando(console, () => teclado.Invoke(console, new object[] { new KeyEventArgs(Keys.F6) })), s => s.StartsWith("frmInstalacaoInicial:"));
                new PRO_PlacaDAO().Excluir(placa);
            }
        }

        [Fact]
        public void As_abas_de_leitores_faciais_mostram_o_host_do_ControlID_e_o_ultimo_recebimento_do_Hikvision()
        {
            // A fixed time with whole seconds, so the grid cell can be compared with it for
            // equality.
            var recebido = new System.DateTime(2026, 12, 18, 9, 30, 0);
            var controlID = new PRO_ControlIDFacialDAO().GravarOuAtualizar(new PRO_ControlID_FacialDTO { CodigoCliente = Cliente, Descricao = "FACIAL CONTROLID DO CONSOLE", Host = "127.0.0.1", Porta = "80" });
            var hikvision = new PRO_Hikvision_FacialDAO().GravarOuAtualizar(new PRO_Hikvision_FacialDTO { CodigoCliente = Cliente, Descricao = "FACIAL HIKVISION DO CONSOLE", Host = "127.0.0.1", Porta = "80", UltimoRecebimento = recebido });
            try
            {
                using (var console = AbrirConsole())
                {
                    // Lets the equipment grids fill before they are searched.
                    Application.DoEvents();
                    var gradeControlID = Tela.Controle<GridView>(console, "gvEquipFacialControlID");
                    // GetRow can yield null for a handle, and ?. makes such a row simply not
                    // match. First still fails if the seeded reader is missing.
                    int linha = Enumerable.Range(0, gradeControlID.RowCount).First(h => ((PRO_ControlID_FacialDTO)gradeControlID.GetRow(h))?.Codigo == controlID.Codigo);
                    // gridColumn18 is the host column of the first facial-reader grid.
                    Assert.Equal("127.0.0.1", gradeControlID.GetRowCellValue(linha, Tela.Controle<DevExpress.XtraGrid.Columns.GridColumn>(console, "gridColumn18")));
                    var gradeHikvision = Tela.Controle<GridView>(console, "gvEquipFacialHikvision");
                    linha = Enumerable.Range(0, gradeHikvision.RowCount).First(h => ((PRO_Hikvision_FacialDTO)gradeHikvision.GetRow(h))?.Codigo == hikvision.Codigo);
                    // gridColumn37 holds the last-received time in the second facial-reader grid.
                    Assert.Equal(recebido, gradeHikvision.GetRowCellValue(linha, Tela.Controle<DevExpress.XtraGrid.Columns.GridColumn>(console, "gridColumn37")));
                }
            }
            finally
            {
                new PRO_ControlIDFacialDAO().Excluir(controlID);
                new PRO_Hikvision_FacialDAO().Excluir(hikvision);
            }
        }

        [Fact]
        public void A_aba_de_DVRs_Hikvision_pinta_o_DVR_pelo_seu_ultimo_recebimento()
        {
            // An Intelbras DVR heard just now and a Hikvision DVR silent for two days.
            var intelbras = new PRT_DVRDAO().GravarOuAtualizar(new PRT_DVRDTO { CodigoCliente = Cliente, Descricao = "DVR INTELBRAS DO CONSOLE", Marca = "INTELBRAS", HostIP = "127.0.0.1", Porta = "37777", UltimoRecebimento = System.DateTime.Now });
            var hikvision = new PRT_DVRDAO().GravarOuAtualizar(new PRT_DVRDTO { CodigoCliente = Cliente, Descricao = "DVR HIKVISION DO CONSOLE", Marca = "HIKVISION", HostIP = "127.0.0.1", Porta = "8000", UltimoRecebimento = System.DateTime.Now.AddDays(-2) });
            try
            {
                using (var console = AbrirConsole())
                {
                    Application.DoEvents();
                    var visao = Tela.Controle<GridView>(console, "gvEquipHikDVRs");
                    // Index of the silent DVR's row in the GridView, which is also used as the row
                    // index in the DataGridView below.
                    int linha = Enumerable.Range(0, visao.RowCount).First(h => ((PRT_DVRDTO)visao.GetRow(h))?.Codigo == hikvision.Codigo);
                    // The GridControl must host exactly one DataGridView child, and that control's
                    // cell formatting is what gets inspected.
                    var grade = Tela.Controle<DevExpress.XtraGrid.GridControl>(console, "gcEquipHikDVRs").Controls.OfType<DataGridView>().Single();
                    System.Drawing.Color? fundo = null;
                    // Records the back colour given to cells of that row as they are formatted.
                    grade.CellFormatting += (s, e) => { if (e.RowIndex == linha) fundo = e.CellStyle.BackColor; };
                    // Drawing to a bitmap forces a paint, so CellFormatting fires without the form
                    // being visible.
                    grade.DrawToBitmap(new System.Drawing.Bitmap(grade.Width, grade.Height), grade.ClientRectangle);
                    // The DVR silent for two days must be painted yellow. If no cell of its row
                    // was formatted, fundo stays null and the assert fails.
                    Assert.Equal(System.Drawing.Color.Yellow.ToArgb(), fundo?.ToArgb());
                }
            }
            finally
            {
                new PRT_DVRDAO().Excluir(intelbras);
                new PRT_DVRDAO().Excluir(hikvision);
            }
        }

        [Fact]
        public void ATUALIZA_DATA_HORA_EM_MASSA_envia_a_hora_do_pc_aos_terminais_ControlID()
        {
            // Locked because the server records requests on another thread.
            var pedidos = new List<string>();
            using (var servidor = new ServidorHttpTeste((pedido, corpo) =>
            {
                lock (pedidos) pedidos.Add(pedido.Url.AbsolutePath + " " + corpo);
                // Login answers with a session value, and every other path answers with empty
                // JSON.
                return (200, pedido.Url.AbsolutePath == "/login.fcgi" ? "{\"session\":\"s1\"}" : "{}", null);
            }))
            {
                // The terminal's port is the test server's, so the console's HTTP calls land
                // there.
                var terminal = new PRO_TerminalBiometricoDAO().GravarOuAtualizar(new PRO_TerminalBiometricoDTO { CodigoCliente = Cliente, Descricao = "CONTROLID DO CONSOLE", Modelo = "CONTROL ID - IDACCESS", HostIP = "127.0.0.1", Porta = servidor.Porta.ToString(), Usuario = "admin", Senha = "admin", StatusColeta = "" });
                try
                {
                    using (var console = AbrirConsole())
                    {
                        // F5 reloads the equipment, so the terminal just saved is included.
                        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(console, new object[] { new KeyEventArgs(Keys.F5) });
                        Application.DoEvents();
                        // "Será usado a hora do pc atual para atualizar. Ok?" answered Yes.
                        Assert.Equal(new[] { "Atenção" }, Tela.Fechando(console, () => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Tela.Controle<Control>(console, "btnAtualizaDataHoraControlID"), new object[] { System.EventArgs.Empty }), f => { f.DialogResult = DialogResult.Yes; return f.Text; }));
                    }
                    // Each record is "path body". Splitting at the first space only keeps the JSON
                    // body whole, and Single requires exactly one set-time request.
                    var hora = Newtonsoft.Json.Linq.JObject.Parse(pedidos.Single(p => p.StartsWith("/set_system_time.fcgi")).Split(new[] { ' ' }, 2)[1]);
                    // Only the day and year are compared, so an hour or minute passing during the
                    // test doesn't fail it.
                    Assert.Equal(System.DateTime.Now.Day, (int)hora["day"]);
                    Assert.Equal(System.DateTime.Now.Year, (int)hora["year"]);
                }
                finally
                {
                    new PRO_TerminalBiometricoDAO().Excluir(terminal);
                }
            }
        }

        [Fact]
        public void As_configuracoes_do_terminal_Anviz_que_nao_responde_abrem_sem_conexao()
        {
            // Nothing in this test listens on port 5010, so the terminal never answers.
            var terminal = new PRO_TerminalBiometricoDAO().GravarOuAtualizar(new PRO_TerminalBiometricoDTO { CodigoCliente = Cliente, Descricao = "ANVIZ DO CONSOLE", Modelo = "ANVIZ - T5", HostIP = "127.0.0.1", Porta = "5010", StatusColeta = "" });
            try
            {
                using (var console = AbrirConsole())
                {
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(console, new object[] { new KeyEventArgs(Keys.F5) });
                    Application.DoEvents();
                    var grade = Tela.Controle<GridView>(console, "gvEquipTermAnviz");
                    grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(h => ((PRO_TerminalBiometricoDTO)grade.GetRow(h)).Codigo == terminal.Codigo);
                    // The settings screen (frmConfigurarTermAnviz) opens; its tabs stay off, as for a terminal not reached.
                    bool? conectado = null;
                    // A WinForms Timer ticks on this thread's message loop, so it can reach the
                    // settings screen while the row-click handler is still showing it.
                    var relogio = new Timer { Interval = 300 };
                    relogio.Tick += (s, e) =>
                    {
                        var tela = Application.OpenForms.OfType<frmConfigurarTermAnviz>().FirstOrDefault();
                        // Ticks that come before the screen exists do nothing.
                        if (tela == null) return;
                        conectado = Tela.Controle<XtraTabControl>(tela, "xtcPrincipal").Enabled;
                        tela.Close();
                    };
                    relogio.Start();
                    // A double left click is passed to the handler, which opens the terminal's
                    // settings.
                    typeof(frmPrincipalOficial).GetMethod("gvEquipTermAnviz_RowClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(console, new object[] { grade, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), grade.FocusedRowHandle) });
                    relogio.Stop();
                    // Assert.False on a nullable bool fails when the value is null, which is the
                    // case when the screen never opened.
                    Assert.False(conectado);
                }
            }
            finally
            {
                new PRO_TerminalBiometricoDAO().Excluir(terminal);
            }
        }

        [Fact]
        public void Uma_visita_expirada_gera_um_evento_V110_uma_vez_so()
        {
            var visitante = new PRT_VisitanteDAO().GravarOuAtualizar(new PRT_VisitanteDTO { CodigoCliente = Cliente, NomeVisitante = "VISITANTE EXPIRADO", Documento = "12345" });
            // Started three hours ago, expired an hour ago and not yet done, so the watch should
            // treat it as expired.
            var visita = new PRT_VisitaDAO().GravarOuAtualizar(new PRT_VisitaDTO { CodigoCliente = Cliente, CodigoVisitante = visitante.Codigo, NumeroApartamento = "101", VisitaRealizada = false, DataHoraVisita = System.DateTime.Now.AddHours(-3), DataHoraExpiracao = System.DateTime.Now.AddHours(-1) });
            using (var console = new frmPrincipalOficial())
            {
                // The watch loop waits on its thread between passes; run here without one, it makes one pass per call.
                var vigia = typeof(frmPrincipalOficial).GetMethod("GerenciaVisitasAtivas", BindingFlags.NonPublic | BindingFlags.Instance);
                // Two passes: the second must not add another event, which Assert.Single checks
                // below.
                vigia.Invoke(console, null);
                vigia.Invoke(console, null);
            }
            visita.VisitaRealizada = true;
            new PRT_VisitaDAO().GravarOuAtualizar(visita);

            // The V110 event is tied to the visit through the visit code stored in NumeroTelefone.
            var eventos = new PRT_EventoDAO().RetornarTodos().Where(e => e.CodigoCliente == Cliente && e.ContactID == "V110" && e.NumeroTelefone == visita.Codigo.ToString()).ToList();
            Assert.Single(eventos);
            Assert.Equal("VISITANTE EXPIRADO", eventos[0].ResponsavelDispositivo);
            Assert.Equal("101", eventos[0].NumeroApartamento);
        }

        [Fact]
        public void O_despertador_do_minuto_gera_um_evento_DESP_so_nos_seus_dias()
        {
            // Every day (the default) and every day but today, both at this minute.
            while (System.DateTime.Now.Second > 50) System.Threading.Thread.Sleep(1000);
            // Read after waiting until second 50 or earlier, so the alarms are due within the
            // minute the thread checks.
            var agora = System.DateTime.Now;
            var dao = new PRT_DespertadorDAO();
            // No weekday flags are set, so this alarm relies on their defaults.
            var todos = dao.GravarOuAtualizar(new PRT_DespertadorDTO { CodigoCliente = Cliente, Descricao = "RONDA", Observacao = "ACORDAR ZELADOR", Hora = agora, InicioVigencia = agora.AddDays(-1), FimVigencia = agora.AddDays(1), DataCadastro = agora });
            var hoje = agora.DayOfWeek;
            // Each weekday flag is true except today's: on a Wednesday only Quarta is false.
            var outroDia = dao.GravarOuAtualizar(new PRT_DespertadorDTO { CodigoCliente = Cliente, Descricao = "OUTRO DIA", Observacao = "NAO HOJE", Hora = agora, InicioVigencia = agora.AddDays(-1), FimVigencia = agora.AddDays(1), DataCadastro = agora,
                Segunda = hoje != System.DayOfWeek.Monday, Terca = hoje != System.DayOfWeek.Tuesday, Quarta = hoje != System.DayOfWeek.Wednesday, Quinta = hoje != System.DayOfWeek.Thursday,
                Sexta = hoje != System.DayOfWeek.Friday, Sabado = hoje != System.DayOfWeek.Saturday, Domingo = hoje != System.DayOfWeek.Sunday });
            using (var console = new frmPrincipalOficial())
            {
                // As the Processador starts it: on its own thread, held in tDespertador, waking each minute.
                var despertador = new System.Threading.Thread((System.Threading.ThreadStart)System.Delegate.CreateDelegate(typeof(System.Threading.ThreadStart), console, "GerenciaDespertador")) { IsBackground = true };
                // The thread is stored in tDespertador, as the Processador does, before it starts.
                typeof(frmPrincipalOficial).GetField("tDespertador", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(console, despertador);
                despertador.Start();
                // Joins for at most 5 seconds. The thread is a background thread, so if it is
                // still running it doesn't keep the test process alive.
                despertador.Join(System.TimeSpan.FromSeconds(5));
                typeof(frmPrincipalOficial).GetField("_telaFechada", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(console, true);
            }
            dao.Excluir(todos);
            dao.Excluir(outroDia);

            var eventos = new PRT_EventoDAO().RetornarTodos().Where(e => e.CodigoCliente == Cliente && e.ContactID == "DESP").ToList();
            // Only the every-day alarm may yield a DESP event, with its code in NumeroLeitora.
            Assert.Equal(new[] { todos.Codigo }, eventos.Select(e => e.NumeroLeitora));
            // InfoLOG is "DESPERTADOR - " followed by the alarm's Observacao.
            Assert.Equal("DESPERTADOR - ACORDAR ZELADOR", eventos[0].InfoLOG);
        }
        [Fact]
        public void O_despertador_de_automacao_abre_o_acionador_pelo_014_e_diz_no_evento_se_acionou()
        {
            const int cliente = 990973;
            // The ControlID terminal of one trigger answers and keeps each request; the other trigger's terminal is off the air.
            var pedidos = new List<string>();
            using (var terminal = new ServidorHttpTeste((pedido, corpo) =>
            {
                // Locked because the server handles requests on another thread.
                lock (pedidos) pedidos.Add(pedido.Url.AbsolutePath + " " + corpo);
                return (200, pedido.Url.AbsolutePath == "/login.fcgi" ? "{\"session\":\"s1\"}" : "{}", null);
            }))
            {
                // A free port for the API process to listen on.
                int portaApi = ServidorHttpTeste.PortaLivre();
                // Runs the built API DLL with dotnet from the API project's Debug output, found
                // five levels above the test's base directory. Its output is redirected and
                // drained asynchronously so a full pipe can't block it.
                var api = Process.Start(new ProcessStartInfo("dotnet", "Rennerio.API.dll --urls http://127.0.0.1:" + portaApi)
                {
                    WorkingDirectory = Path.GetFullPath(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "../../../../../Rennerio.API/bin/Debug/net10.0")),
                    UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
                });
                api.BeginOutputReadLine();
                api.BeginErrorReadLine();
                try
                {
                    // Tries to connect up to 120 times, 500 ms apart, about a minute in all, until
                    // the API accepts.
                    for (int i = 0; i < 120; i++)
                        try { new System.Net.Sockets.TcpClient("127.0.0.1", portaApi).Close(); break; }
                        catch (System.Net.Sockets.SocketException) { System.Threading.Thread.Sleep(500); }
                    while (System.DateTime.Now.Second > 45) System.Threading.Thread.Sleep(1000);
                    // Taken after waiting until second 45 or earlier, so the alarms fall due
                    // within the minute the thread checks.
                    var agora = System.DateTime.Now;
                    // The third, on the answering terminal's relay 3, is set for every day but today.
                    var acionadores = new[] { terminal.Porta, ServidorHttpTeste.PortaLivre(), terminal.Porta }.Select((porta, i) =>
                    {
                        // Each trigger gets its own terminal record. The first and third point at
                        // the answering server; the second points at a free port nobody listens
                        // on.
                        var biometrico = new PRO_TerminalBiometricoDAO().GravarOuAtualizar(new PRO_TerminalBiometricoDTO { CodigoCliente = cliente, Descricao = "PORTAO", Modelo = "CONTROL ID - IDACCESS", HostIP = "127.0.0.1", Porta = porta.ToString(), Usuario = "admin", Senha = "admin" });
                        // The relay is 1 + index, so the three triggers use relays 1, 2 and 3.
                        var acionador = new PRT_AcionadorDAO().GravarOuAtualizar(new PRT_AcionadorDTO { CodigoCliente = cliente, Descricao = "PORTAO", Modelo = "CONTROL ID", CodigoEquipamento = biometrico.Codigo, Rele = 1 + i, DataCadastro = agora });
                        // For the first two, hoje is null, so every comparison below is true and
                        // every day is set; the third has today's flag false.
                        var hoje = i < 2 ? (System.DayOfWeek?)null : agora.DayOfWeek;
                        return new PRT_DespertadorDAO().GravarOuAtualizar(new PRT_DespertadorDTO { CodigoCliente = cliente, Descricao = "PORTAO", Observacao = "ABRIR PORTAO", CodigoAcionador = acionador.Codigo, Hora = agora, InicioVigencia = agora.AddDays(-1), FimVigencia = agora.AddDays(1), DataCadastro = agora,
                            Segunda = hoje != System.DayOfWeek.Monday, Terca = hoje != System.DayOfWeek.Tuesday, Quarta = hoje != System.DayOfWeek.Wednesday, Quinta = hoje != System.DayOfWeek.Thursday,
                            Sexta = hoje != System.DayOfWeek.Friday, Sabado = hoje != System.DayOfWeek.Saturday, Domingo = hoje != System.DayOfWeek.Sunday });
                    }).ToList();
                    using (var console = new frmPrincipalOficial())
                    {
                        // ADM_Parametro's server host and Web API port point at 014.
                        var negocios = typeof(frmPrincipalOficial).GetField("_negocios", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(console);
                        var parametro = (ADM_ParametroDTO)negocios.GetType().GetProperty("Parametro").GetValue(negocios);
                        parametro.HostServidor = "127.0.0.1";
                        parametro.PortaServidorWebAPI = portaApi.ToString();
                        var despertador = new System.Threading.Thread((System.Threading.ThreadStart)System.Delegate.CreateDelegate(typeof(System.Threading.ThreadStart), console, "GerenciaDespertador")) { IsBackground = true };
                        typeof(frmPrincipalOficial).GetField("tDespertador", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(console, despertador);
                        despertador.Start();
                        // A longer bound than the other alarm test, since these triggers go out
                        // through the API.
                        despertador.Join(System.TimeSpan.FromSeconds(15));
                        typeof(frmPrincipalOficial).GetField("_telaFechada", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(console, true);
                    }
                    // The alarms are deleted before the asserts, so a failing assert doesn't leave
                    // them behind.
                    acionadores.ForEach(d => new PRT_DespertadorDAO().Excluir(d));

                    var eventos = new PRT_EventoDAO().RetornarTodos().Where(e => e.CodigoCliente == cliente && e.ContactID == "DESP").ToList();
                    // The trigger on the answering terminal must report success, and the one on
                    // the silent port must report failure.
                    Assert.Equal("ACIONADO COM SUCESSO", eventos.Single(e => e.NumeroLeitora == acionadores[0].Codigo).Observacao);
                    Assert.Equal("FALHA AO ACIONAR", eventos.Single(e => e.NumeroLeitora == acionadores[1].Codigo).Observacao);
                    // Relay 1 must reach the terminal as a door=1 action, while relay 3, whose
                    // alarm isn't set for today, must never be sent and must leave no event.
                    Assert.Contains(pedidos, p => p.StartsWith("/execute_actions.fcgi") && p.Contains("door=1"));
                    Assert.DoesNotContain(pedidos, p => p.Contains("door=3"));
                    Assert.DoesNotContain(eventos, e => e.NumeroLeitora == acionadores[2].Codigo);
                    // Exactly one passage of type "RENNERIO ACIONAMENTO" must fall between a
                    // minute before the alarms and now.
                    Assert.Single(new PRO_PassagemDAO().RetornaPassagemPorClienteData(cliente, agora.AddMinutes(-1), System.DateTime.Now), p => p.Tipo == "RENNERIO ACIONAMENTO");
                }
                finally
                {
                    // Kill runs in finally, so the API process stops even when an assert fails.
                    api.Kill();
                }
            }
        }
    }
}
