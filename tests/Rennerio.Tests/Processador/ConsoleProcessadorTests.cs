/*
 * Tests the Processador console's work with the device and database layers. PrincipalNegocios
 * fills an IPrincipalView, the private Console class, with what the registration screens saved.
 * Other tests run the device connections (csConexaoAnvizTerminal, csConexaoControlIDTerminal,
 * csConexaoLinearModulo, csConexaoVirdiTerminal, csConexaoUtech) and the serial receiver, and read
 * the passages and events they write. Devices are played inside this file: loopback TcpListener
 * threads, a WebSocketSharp server and a plain class standing in for the access-log COM interface.
 * Most tests note the last passage code before acting so that only new passages are read. Shared
 * parameters are restored and created rows deleted in finally blocks.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using DevExpress.XtraEditors;
using Rennerio.Tests.Forms;
using Rennerio.Tests.Integracoes;
using Rennerio.WindowsForms.V2.Processador.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WebSocketSharp;
using WebSocketSharp.Server;
using Xunit;

namespace Rennerio.Tests.Processador
{
    /// <summary>
    /// The Processador console's jobs through its presenter (PrincipalNegocios, as the console
    /// frmPrincipalOficial joins it), its Anviz terminal connection and ControlID monitor, on MariaDB.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class ConsoleProcessadorTests
    {
        /// <summary>
        /// A plain property bag: PrincipalNegocios writes each list into the matching property, and
        /// the tests read them back.
        /// </summary>
        private class Console : IPrincipalView
        {
            public List<PRO_PlacaDTO> PlacasControladoras { get; set; }
            public List<PRO_ModuloGuaritaDTO> PlacasGuaritas { get; set; }
            public List<PRO_TerminalBiometricoDTO> TermBiometricoAnviz { get; set; }
            public List<PRO_TerminalBiometricoDTO> TermBiometricoVirdi { get; set; }
            public List<PRO_TerminalBiometricoDTO> TermBiometricoControlID { get; set; }
            public List<PRO_TerminalBiometricoDTO> TermBiometricoZK { get; set; }
            public List<PRO_PorteiroUTechDTO> PorteirosUTech { get; set; }
            public List<PRT_DVRDTO> DVRs { get; set; }
            public List<PRO_SerialDTO> Seriais { get; set; }
            public List<PRO_SocketDTO> Sockets { get; set; }
            public List<PRT_ClienteDTO> Clientes { get; set; }
            public List<PRO_Int_Remote_MipDTO> RemotesMIP { get; set; }
            public List<PRO_ControlID_FacialDTO> FacialControlID { get; set; }
            public List<PRO_Intelbras_FacialDTO> FacialIntelbras { get; set; }
            public List<PRO_Hikvision_FacialDTO> FacialHik { get; set; }
        }

        /// <summary>
        /// Client code for this class's rows, different from the other test classes' codes.
        /// </summary>
        private const int Cliente = 990901;

        /// <summary>
        /// The client is added only when missing, so every test and every run shares one row, and
        /// it is never deleted.
        /// </summary>
        private static void GravarCliente()
        {
            var dao = new PRT_ClienteDAO();
            if (dao.RetornaPorCodigoCliente(Cliente) == null)
                dao.GravarOuAtualizar(new PRT_ClienteDTO { Codigo = Cliente, RazaoSocial = "CONDOMINIO PROCESSADOR", NomeFantasia = "PROCESSADOR", UtilizaFiltroAcionadorPerfil = false });
        }

        [Fact]
        public void A_lista_de_clientes_do_console_traz_o_cliente_cadastrado()
        {
            GravarCliente();
            var console = new Console();

            // RecarregaClientes reads the client table into console.Clientes.
            new PrincipalNegocios(console).RecarregaClientes();

            Assert.Contains(console.Clientes, c => c.Codigo == Cliente && c.NomeFantasia == "PROCESSADOR");
        }

        [Fact]
        public void Terminal_placa_e_porteiro_cadastrados_aparecem_cada_um_na_sua_aba()
        {
            GravarCliente();
            // Earlier terminals, boards and porteiros of the client are removed first, so the
            // Single calls below find only the ones saved here.
            foreach (var antigo in new PRO_TerminalBiometricoDAO().RetornaListaPorCliente(Cliente))
                new PRO_TerminalBiometricoDAO().Excluir(antigo);
            foreach (var antiga in new PRO_PlacaDAO().RetornaListaPorCliente(Cliente))
                new PRO_PlacaDAO().Excluir(antiga);
            foreach (var antigo in new PRO_PorteiroUTechDAO().RetornaListaDePorteirosPorListaCodigoCliente(new[] { Cliente }))
                new PRO_PorteiroUTechDAO().Excluir(antigo);
            // Each through its registration screen; the board is refused without an IP.
            using (var tela = new frmTermAnviz(Cliente))
            {
                tela.Show();
                tela.TerminalBiometrico.Descricao = "ANVIZ PORTARIA";
                tela.TerminalBiometrico.HostIP = "127.0.0.1";
                tela.TerminalBiometrico.Porta = "5010";
                // frmTermAnviz saves with Sucesso once it has a description, host and port.
                Assert.EndsWith(":Sucesso", Tela.Clicar(tela, "btnSalvar").Single());
            }
            using (var tela = new frmPlacaLinear(Cliente, null))
            {
                tela.Show();
                tela.Placa.Descricao = "LINEAR GARAGEM";
                Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnSalvar").Single());
                tela.Placa.HostIP = "127.0.0.1";
                tela.Placa.PortaTCPUm = "9000";
                Assert.EndsWith(":Sucesso", Tela.Clicar(tela, "btnSalvar").Single());
            }
            using (var tela = new frmPorteiroUTech(Cliente))
            {
                tela.Show();
                tela.Porteiro.Descricao = "UTECH HALL";
                tela.Porteiro.IP = "127.0.0.1";
                tela.Porteiro.Porta = "80";
                Assert.EndsWith(":Sucesso", Tela.Clicar(tela, "btnSalvar").Single());
            }
            var anviz = new PRO_TerminalBiometricoDAO().RetornaListaPorCliente(Cliente).Single();
            // The ZK terminal is saved straight through the DAO rather than a screen.
            var zk = new PRO_TerminalBiometricoDAO().GravarOuAtualizar(new PRO_TerminalBiometricoDTO { CodigoCliente = Cliente, Descricao = "ZK GARAGEM", Modelo = "ZK - F18", HostIP = "127.0.0.1", Porta = "4370", StatusColeta = "" });
            var placa = new PRO_PlacaDAO().RetornaListaPorCliente(Cliente).Single();
            var porteiro = new PRO_PorteiroUTechDAO().RetornaListaDePorteirosPorListaCodigoCliente(new[] { Cliente }).Single();
            var console = new Console();
            var negocios = new PrincipalNegocios(console);

            // The three reloads fill different properties of the same Console.
            negocios.RecarregaTermBiometricos();
            // RecarregaPlacasLinear returns the list and also stores that same instance in
            // PlacasControladoras, as Assert.Same checks below.
            var placas = negocios.RecarregaPlacasLinear();
            negocios.RecarregaPorteiros();

            // Terminals go to the tab of the brand their model names.
            Assert.Contains(console.TermBiometricoAnviz, t => t.Codigo == anviz.Codigo);
            Assert.DoesNotContain(console.TermBiometricoAnviz, t => t.Codigo == zk.Codigo);
            Assert.Contains(console.TermBiometricoZK, t => t.Codigo == zk.Codigo);
            // Neither terminal lands in the Virdi tab.
            Assert.DoesNotContain(console.TermBiometricoVirdi, t => t.Codigo == anviz.Codigo || t.Codigo == zk.Codigo);
            Assert.Contains(console.PlacasControladoras, p => p.Codigo == placa.Codigo);
            Assert.Same(placas, console.PlacasControladoras);
            // PlacasGuaritas is filled even though no guard module was saved in this test.
            Assert.NotNull(console.PlacasGuaritas);
            Assert.Contains(console.PorteirosUTech, p => p.Codigo == porteiro.Codigo && p.Descricao == "UTECH HALL");
        }

        /// <summary>
        /// An Anviz terminal on this machine: answers each enrollment pass (0x5C) with 0xDC and
        /// status 0, the template download (0x44) with 0xC4 and a 338-byte template, and keeps
        /// every frame it receives. With calaAposApagar it stays connected after the delete (0x4C) and
        /// answers nothing more.
        /// </summary>
        private static Thread TerminalAnviz(TcpListener escuta, byte[] template, List<byte[]> recebidos, bool calaAposApagar = false)
        {
            // Once calado is set, frames are still recorded but no longer answered.
            bool calado = false;
            var t = new Thread(() =>
            {
                // Only one connection is accepted; the thread ends when that connection closes.
                using (var cliente = escuta.AcceptTcpClient())
                {
                    var fluxo = cliente.GetStream();
                    var buffer = new byte[1024];
                    int lidos;
                    try
                    {
                        // Each Read is treated as one whole frame, and byte 5 is its command.
                        while ((lidos = fluxo.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            var quadro = buffer.Take(lidos).ToArray();
                            lock (recebidos) recebidos.Add(quadro);
                            byte comando = quadro[5];
                            if (calado)
                                continue;
                            if (comando == 0x5C)
                                fluxo.Write(new byte[] { 0xA5, 0, 0, 0, 1, 0xDC, 0x00, 0x00, 0x00, 0, 0 }, 0, 11);
                            else if (comando == 0x44)
                            {
                                // 9 header bytes, the 338-byte template and 2 trailing bytes.
                                // Bytes 7 and 8 hold 0x01 and 0x52, which is 338, the length of
                                // the template that follows.
                                var resposta = new byte[9 + 338 + 2];
                                resposta[0] = 0xA5; resposta[4] = 1; resposta[5] = 0xC4; resposta[6] = 0; resposta[7] = 0x01; resposta[8] = 0x52;
                                Array.Copy(template, 0, resposta, 9, 338);
                                fluxo.Write(resposta, 0, resposta.Length);
                            }
                            else if (comando == 0x4C)
                            {
                                // Without calaAposApagar, the delete ends the loop and the using
                                // block closes the connection, which lets the test's Join return.
                                if (!calaAposApagar)
                                    break;
                                calado = true;
                            }
                        }
                    }
                    catch (System.IO.IOException) { }
                }
            }) { IsBackground = true };
            t.Start();
            return t;
        }

        [Fact]
        public void A_conexao_do_terminal_Anviz_coleta_a_digital_em_dois_passos_baixa_o_template_e_o_apaga_do_terminal()
        {
            // Port 0 lets the system pick a free port; the test reads it back from LocalEndpoint.
            var escuta = new TcpListener(IPAddress.Loopback, 0);
            escuta.Start();
            // i*7 truncated to a byte gives a varied 338-byte template, so the downloaded bytes
            // are compared position by position.
            var template = Enumerable.Range(0, 338).Select(i => (byte)(i * 7)).ToArray();
            var recebidos = new List<byte[]>();
            var terminal = TerminalAnviz(escuta, template, recebidos);
            try
            {
                var conexao = new csConexaoAnvizTerminal(1)
                {
                    Terminal = new PRO_TerminalBiometricoDTO { HostIP = "127.0.0.1", Porta = ((IPEndPoint)escuta.LocalEndpoint).Port.ToString(), Modelo = "ANVIZ" }
                };
                var status = new List<string>();
                byte[] coletado = null;
                conexao.ColetaStatus += (s, e) => status.Add((string)s);
                conexao.ColetaFinalizada += (s, e) => coletado = (byte[])s;

                // IniciaConexaoSemTimer returns true once the TCP connection is open.
                Assert.True(conexao.IniciaConexaoSemTimer());
                conexao.ColetaBiometria(42, 0);
                // The fake terminal's thread ends after the delete closes the connection. Join
                // waits at most 5 seconds for that.
                terminal.Join(5000);

                Assert.Equal(new[] { "COLETANDO 1/2", "COLETANDO 2/2", "COLETADO COM SUCESSO" }, status);
                // ColetaFinalizada hands over the template bytes as its sender.
                Assert.Equal(template, coletado);
                // Commands arrived in order: two enrollment passes, the download and the delete.
                Assert.Equal(new byte[] { 0x5C, 0x5C, 0x44, 0x4C }, recebidos.Select(q => q[5]).ToArray());
                // Machine 1, person 42, backup 0, then the first and the second enrollment pass.
                Assert.Equal(new byte[] { 0xA5, 0, 0, 0, 1, 0x5C, 0x00, 0x07, 0, 0, 0, 0, 42, 0, 0 }, recebidos[0].Take(15).ToArray());
                // Byte 14 is 0 in the first pass, as the array above shows, and 1 in the second.
                Assert.Equal(1, recebidos[1][14]);
                // The CRC covers the first 15 bytes and follows them high byte first at bytes 15
                // and 16.
                var crc = new Rennerio.Framework.Anviz.Comandos().calcCRC(recebidos[0], (ushort)15);
                Assert.Equal(new[] { (byte)(crc >> 8), (byte)crc }, recebidos[0].Skip(15).Take(2).ToArray());
            }
            finally
            {
                escuta.Stop();
            }
        }

        [Fact]
        public void Uma_segunda_coleta_na_mesma_conexao_espera_de_novo_o_primeiro_passo()
        {
            var escuta = new TcpListener(IPAddress.Loopback, 0);
            escuta.Start();
            // With calaAposApagar the connection stays open but silent after the first
            // collection's delete.
            TerminalAnviz(escuta, new byte[338], new List<byte[]>(), true);
            try
            {
                var conexao = new csConexaoAnvizTerminal(1)
                {
                    Terminal = new PRO_TerminalBiometricoDTO { HostIP = "127.0.0.1", Porta = ((IPEndPoint)escuta.LocalEndpoint).Port.ToString(), Modelo = "ANVIZ" }
                };
                Assert.True(conexao.IniciaConexaoSemTimer());
                // The first collection runs before the handler is attached, so status holds only
                // the second collection's events.
                conexao.ColetaBiometria(42, 0);
                var status = new List<string>();
                conexao.ColetaStatus += (s, e) => status.Add((string)s);

                // The terminal no longer answers: the first pass must wait for its own reply.
                conexao.ColetaBiometria(43, 0);

                // The second collection stops after its first pass with NÃO COLETADO, because no
                // reply arrives for it.
                Assert.Equal(new[] { "COLETANDO 1/2", "NÃO COLETADO" }, status);
            }
            finally
            {
                escuta.Stop();
            }
        }

        [Fact]
        public void O_monitor_ControlID_recebe_o_corpo_que_chega_depois_do_cabecalho()
        {
            // A free port is found by starting and stopping a listener, then given to the monitor,
            // which listens on it.
            var livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            var monitor = new csConexaoControlIDTerminal("127.0.0.1", porta);
            string mensagem = null;
            var recebida = new ManualResetEvent(false);
            // The monitor's EventLog passes the received message as the sender. Setting the event
            // releases the WaitOne below.
            monitor.EventLog += (s, e) => { mensagem = (string)s; recebida.Set(); };
            monitor.IniciarConexao();

            var corpo = "{\"door\":{\"id\":1,\"open\":true},\"device_id\":478435}";
            using (var terminal = new TcpClient("127.0.0.1", porta))
            {
                // The terminal posts the header and then the body in a second segment.
                var fluxo = terminal.GetStream();
                var cabecalho = Encoding.ASCII.GetBytes("POST /api/notifications/door HTTP/1.1\r\nHost: 127.0.0.1\r\nContent-Type: application/json\r\nContent-Length: " + corpo.Length + "\r\n\r\n");
                fluxo.Write(cabecalho, 0, cabecalho.Length);
                // The pause makes the header and the body arrive as separate reads at the monitor.
                Thread.Sleep(300);
                fluxo.Write(Encoding.ASCII.GetBytes(corpo), 0, corpo.Length);
                Assert.True(recebida.WaitOne(5000));
            }

            // The message ends with the blank line and the whole body, so the monitor waited for
            // the body that came after the header.
            Assert.EndsWith("\r\n\r\n" + corpo, mensagem);
        }

        [Fact]
        public void Sem_resposta_do_terminal_a_coleta_termina_como_nao_coletada()
        {
            // The listener never calls Accept, but the system backlog still completes the TCP
            // connect, so the connection opens and no frame is ever answered.
            var escuta = new TcpListener(IPAddress.Loopback, 0);
            escuta.Start();
            try
            {
                var conexao = new csConexaoAnvizTerminal(1)
                {
                    Terminal = new PRO_TerminalBiometricoDTO { HostIP = "127.0.0.1", Porta = ((IPEndPoint)escuta.LocalEndpoint).Port.ToString(), Modelo = "ANVIZ" }
                };
                var status = new List<string>();
                bool finalizada = false;
                conexao.ColetaStatus += (s, e) => status.Add((string)s);
                conexao.ColetaFinalizada += (s, e) => finalizada = true;

                Assert.True(conexao.IniciaConexaoSemTimer());
                conexao.ColetaBiometria(42, 0);

                // Without a reply, the collection stops after its first pass status.
                Assert.Equal(new[] { "COLETANDO 1/2", "NÃO COLETADO" }, status);
                // ColetaFinalizada is not raised for a failed collection.
                Assert.False(finalizada);
            }
            finally
            {
                escuta.Stop();
            }
        }
            [Fact]
        public void O_socket_cadastrado_pela_tela_aparece_na_aba_de_sockets_do_console()
        {
            // An eight-character GUID suffix keeps the description unique across runs, since these
            // sockets are never deleted.
            var descricao = "SOCKET " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var tela = new frmSocket())
            {
                tela.Show();
                // btnNovo clears the editor without raising a message box.
                Assert.Empty(Tela.Clicar(tela, "btnNovo"));
                tela.Socket.Descricao = descricao;
                // With only a description, the save is refused with Atenção; a host and port make
                // it succeed.
                Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnSalvar").Single());
                tela.Socket.HostIP = "127.0.0.1";
                tela.Socket.Porta = "9100";
                Assert.EndsWith(":Sucesso", Tela.Clicar(tela, "btnSalvar").Single());
            }
            var console = new Console();

            new PrincipalNegocios(console).RecarregaSockets();

            Assert.Contains(console.Sockets, s => s.Descricao == descricao && s.HostIP == "127.0.0.1" && s.Porta == "9100");
        }

        [Fact]
        public void O_socket_excluido_nao_fica_na_tela_como_o_socket_em_edicao()
        {
            var descricao = "SOCKET " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var tela = new frmSocket())
            {
                tela.Show();
                // Two sockets are saved from the same screen, so A and B both appear in gvItens.
                foreach (var nome in new[] { descricao + " A", descricao + " B" })
                {
                    tela.Socket.Descricao = nome;
                    tela.Socket.HostIP = "127.0.0.1";
                    Assert.EndsWith(":Sucesso", Tela.Clicar(tela, "btnSalvar").Single());
                }
                var visao = Tela.Controle<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "gvItens");
                int linha = Enumerable.Range(0, visao.RowCount).Single(l => ((PRO_SocketDTO)visao.GetRow(l)).Descricao == descricao + " A");
                visao.FocusedRowHandle = linha + 1; // B, then A: the operator moves to the socket A in the list
                visao.FocusedRowHandle = linha;
                // The code is taken before deleting, so the checks below can look for it in the
                // database and in the editor.
                int excluido = tela.Socket.Codigo;
                Assert.Equal(descricao + " A", tela.Socket.Descricao);
                // The callback answers the confirmation with Yes and returns its title, so the
                // delete goes ahead and the only box seen is Atenção.
                Assert.Equal(new[] { "Atenção" }, Tela.Clicar(tela, "btnExcluir", f => { f.DialogResult = DialogResult.Yes; return f.Text; }));
                Assert.DoesNotContain(new PRO_SocketDAO().RetornarTodos(), s => s.Codigo == excluido);
                Assert.NotEqual(excluido, tela.Socket.Codigo); // as the serial's EXCLUIR, the editor leaves the deleted socket
            }
        }

        [Fact]
        public void A_serial_salva_e_escolhida_na_lista_e_editada_na_mesma_linha()
        {
            var descricao = "SERIAL " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var tela = new frmSerial())
            {
                tela.Show();
                tela.Serial.Descricao = descricao;
                Assert.EndsWith(":Sucesso", Tela.Clicar(tela, "btnSalvar").Single());
                // The row click is sent to the DataGridView inside gcItens, not to the GridView.
                var grade = Tela.Controle<DevExpress.XtraGrid.GridControl>(tela, "gcItens").Controls.OfType<DataGridView>().Single();
                var visao = Tela.Controle<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "gvItens");
                int linha = Enumerable.Range(0, visao.RowCount).Single(l => ((PRO_SerialDTO)visao.GetRow(l)).Descricao == descricao);
                Assert.Equal(linha, visao.FocusedRowHandle); // the reload left it focused, the editor holds a new serial

                // The point clicked is the centre of the first visible column's cell on the saved
                // serial's row.
                var celula = grade.GetCellDisplayRectangle(grade.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, linha, false);
                var clique = new MouseEventArgs(MouseButtons.Left, 1, celula.X + celula.Width / 2, celula.Y + celula.Height / 2, 0);
                // MouseDown, MouseUp and MouseClick are raised in that order through reflection,
                // as a real click raises them.
                foreach (string metodo in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                    typeof(DataGridView).GetMethod(metodo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grade, new object[] { clique });
                Application.DoEvents(); // the row click is raised once the grid has handled the mouse
                // The editor now holds the chosen serial rather than the new one left after the
                // reload.
                Assert.Equal(descricao, tela.Serial.Descricao);

                tela.Serial.Com = "COM2";
                Assert.EndsWith(":Sucesso", Tela.Clicar(tela, "btnSalvar").Single());
            }
            // Single shows the second save updated the same row instead of adding a serial with
            // the same description.
            Assert.Equal("COM2", new PRO_SerialDAO().RetornarTodos().Single(s => s.Descricao == descricao).Com);
        }

        /// <summary>
        /// The open E130 events of pCliente (the frame carries the client as 4 digits) after each read of pLeituras reached
        /// a serial receiver; they are deleted before they are returned.
        /// </summary>
        private static List<PRT_EventoDTO> EventosDaReceptora(int pCliente, params string[] pLeituras)
        {
            // The client and the E130 code are created when missing, before any frame naming them
            // is handled.
            if (new PRT_ClienteDAO().RetornaPorCodigoCliente(pCliente) == null)
                new PRT_ClienteDAO().GravarOuAtualizar(new PRT_ClienteDTO { Codigo = pCliente, RazaoSocial = "CONDOMINIO RECEPTORA", NomeFantasia = "RECEPTORA", UtilizaFiltroAcionadorPerfil = false });
            if (new ADM_ContactIDDAO().RetornarTodos().All(c => c.Codigo != "E130"))
                new ADM_ContactIDDAO().GravarOuAtualizar(new ADM_ContactIDDTO("E130") { Descricao = "DISPARO DE ALARME" });
            // As the console's GerenciaConexaoSeriais opens a serial (receiver 1, line 1: frames start "5011"); its COM port
            // does not open here, so each read the port would hand on is raised as Datareceived raises it.
            using (var tela = new frmConexaoSerial(new PRO_SerialDTO { Descricao = "RECEPTORA" }))
            {
                tela.Show();
                // The private onRecepcaoEvento delegate is read by reflection and called once per
                // read, with the read text as the sender.
                var recepcao = (EventHandler)typeof(frmConexaoSerial).GetField("onRecepcaoEvento", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela);
                foreach (var leitura in pLeituras)
                    recepcao(leitura, null);
            }
            // Open events carry status A. Those of this client and code are deleted before they
            // are returned, so the next call starts with none.
            var abertos = new PRT_EventoDAO().RetornaTodosEventosPorStatus("A").Where(e => e.CodigoCliente == pCliente && e.ContactID == "E130").ToList();
            abertos.ForEach(e => new PRT_EventoDAO().Excluir(e));
            return abertos;
        }

        [Fact]
        public void O_Contact_ID_repetido_na_receptora_serial_acha_o_evento_aberto_e_nao_abre_outro()
        {
            // The same frame read twice gives one open event, not two.
            Assert.Single(EventosDaReceptora(9909, "5011 189909E13001003\x14", "5011 189909E13001003\x14"));
        }

        /// <summary>An access read as a Virdi terminal reports it.</summary>
        private class LeituraVirdi : UCSAPICOMLib.IAccessLogData
        {
            public int UserID { get; set; }
            public string DateTime { get; set; }
            public int AuthMode { get; set; }
            public int AuthType { get; set; }
            public int IsAuthorized { get; set; }
            public int AuthResult { get; set; }
            public int DeviceID { get; set; }
            public string RFID { get; set; }
            public int PictureDataLength { get; set; }
            public int CurrentIndex { get; set; }
            public int TotalNumber { get; set; }
        }

        [Fact]
        public void A_passagem_por_cartao_no_terminal_Virdi_fica_gravada_como_cartao()
        {
            GravarCliente();
            var terminal = new PRO_TerminalBiometricoDAO().GravarOuAtualizar(new PRO_TerminalBiometricoDTO { CodigoCliente = Cliente, Descricao = "VIRDI PORTARIA", Modelo = "VIRDI" });
            // The last passage code, or 0 when there is none, bounds the passages read afterwards.
            var inicio = new PRO_PassagemDAO().RetornaUltimaPassagem()?.Codigo ?? 0;
            // User 57 shows the card 00A1B2C3 at the terminal, which reports the access in real time.
            var conexao = new csConexaoVirdiTerminal { accessLogData = new LeituraVirdi { UserID = 57, RFID = "00A1B2C3", DateTime = "2026-12-19 10:00:00" } };
            // The private real-time handler is invoked with the terminal's Codigo, which becomes
            // the passage's CodigoEquipamento.
            typeof(csConexaoVirdiTerminal).GetMethod("ucsAPI_EventRealTimeAccessLog", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(conexao, new object[] { terminal.Codigo });
            // Exactly one new passage comes from this terminal.
            var passagem = Assert.Single(new PRO_PassagemDAO().RetornaListaPassagens(inicio, Cliente).Where(p => p.CodigoEquipamento == terminal.Codigo));
            Assert.Equal("CARTÃO (TAG)", passagem.Tipo);
            Assert.Equal("00A1B2C3", passagem.Serial);
        }

        [Fact]
        public void A_leitura_serial_que_comeca_com_o_fim_de_um_quadro_ainda_abre_o_evento_que_vem_depois()
        {
            // The port hands on what it has: this read starts with the tail of a frame whose head came in the read before.
            Assert.Single(EventosDaReceptora(9908, "09E13001003\x14" + "5011 189908E13001003\x14"));
        }

        [Fact]
        public void O_EDITAR_da_placa_edita_a_placa_escolhida_e_nao_a_primeira_do_cliente()
        {
            GravarCliente();
            var dao = new PRO_PlacaDAO();
            // Two boards of the same client; only the second is opened for editing.
            var primeira = dao.GravarOuAtualizar(new PRO_PlacaDTO { CodigoCliente = Cliente, Descricao = "PLACA PRIMEIRA", HostIP = "127.0.0.1" });
            var escolhida = dao.GravarOuAtualizar(new PRO_PlacaDTO { CodigoCliente = Cliente, Descricao = "PLACA ESCOLHIDA", HostIP = "127.0.0.1" });
            // As the EQUIPAMENTOS > PLACAS menu's EDITAR opens it for the board focused in the console.
            using (var tela = new frmPlacaLinear(escolhida.CodigoCliente, escolhida))
            {
                tela.Show();
                tela.Placa.HostIP = "127.0.0.9";
                Assert.EndsWith(":Sucesso", Tela.Clicar(tela, "btnSalvar").Single());
            }
            // Only the chosen board got the new host; the first keeps 127.0.0.1.
            Assert.Equal("127.0.0.9", dao.RetornarPorCodigo(escolhida.Codigo).HostIP);
            Assert.Equal("127.0.0.1", dao.RetornarPorCodigo(primeira.Codigo).HostIP);
        }

        [Fact]
        public void A_instalacao_inicial_grava_os_parametros_e_so_entao_responde_OK()
        {
            using (var tela = new frmInstalacaoInicial())
            {
                tela.Show();
                // The current HostDDNS is kept and written back at the end through
                // PrincipalNegocios.
                var anterior = tela.Parametro.HostDDNS;
                tela.Parametro.HostDDNS = "portaria.example";
                Assert.Empty(Tela.Clicar(tela, "btnSalvar"));
                // The save sets DialogResult to OK with no message box, and the parameter row
                // already holds the new host.
                Assert.Equal(DialogResult.OK, tela.DialogResult);
                Assert.Equal("portaria.example", new ADM_ParametroDAO().RetornarTodos().First().HostDDNS);

                var negocios = new PrincipalNegocios(new Console());
                negocios.Parametro.HostDDNS = anterior;
                negocios.GravarParametro();
            }
        }

        [Fact]
        public void Os_parametros_abrem_e_gravam_a_quantidade_de_leituras_do_QR_code_guardada()
        {
            var negocios = new PrincipalNegocios(new Console());
            // The stored quantity is kept, and 20 is saved before the screen opens, so the screen
            // has to load 20 and save it back.
            int anterior = negocios.Parametro.QtdCreditoQRCode;
            negocios.Parametro.QtdCreditoQRCode = 20;
            negocios.GravarParametro();
            try
            {
                using (var tela = new frmParametro())
                {
                    tela.Show();
                    // Tela.Mensagem turns each box into title:text; the only box is the save
                    // confirmation.
                    Assert.Equal(new[] { "Atenção:Salvo com sucesso!" }, Tela.Clicar(tela, "btnSalvar", Tela.Mensagem));
                }
                Assert.Equal(20, new ADM_ParametroDAO().RetornarTodos().First().QtdCreditoQRCode);
            }
            finally
            {
                // The earlier quantity is restored even if the checks fail.
                negocios.Parametro.QtdCreditoQRCode = anterior;
                negocios.GravarParametro();
            }
        }

        [Fact]
        public void A_camera_RTSP_do_cliente_so_e_gravada_com_descricao()
        {
            GravarCliente();
            var dao = new PRT_CameraRTSPDAO();
            // Cameras left by earlier runs are removed, so Single below finds only this one.
            foreach (var antiga in dao.RetornaListaCamerasPorCliente(Cliente))
                dao.Excluir(antiga);
            using (var tela = new frmCameraRTSP(Cliente))
            {
                tela.Show();
                Tela.Controle<TextEdit>(tela, "txtEnderecoRTSP").Text = "rtsp://127.0.0.1:8554/portao";
                // Without a description the save is refused with ATENÇÃO, and nothing is stored.
                Assert.EndsWith(":ATENÇÃO", Tela.Clicar(tela, "btnSalvar").Single());
                Assert.Empty(dao.RetornaListaCamerasPorCliente(Cliente));

                Tela.Controle<TextEdit>(tela, "txtDescricao").Text = "PORTAO SOCIAL";
                Assert.EndsWith(":SUCESSO", Tela.Clicar(tela, "btnSalvar").Single());
            }
            var camera = dao.RetornaListaCamerasPorCliente(Cliente).Single();
            Assert.Equal("PORTAO SOCIAL", camera.Descricao);
            Assert.Equal("rtsp://127.0.0.1:8554/portao", camera.EnderecoRTSP);
            // TempoSegAcionar2 is stored as 30 although the test never sets it.
            Assert.Equal(30, camera.TempoSegAcionar2);
        }

        /// <summary>A guard module's event frame: "Dispositivo acionado" by the TAG with the given serial.</summary>
        private static byte[] QuadroDispositivoAcionado(byte a, byte b, byte c)
        {
            // A 20-byte frame with 0x04 at byte 1 and the event bytes from byte 3. The tag bytes
            // a, b and c land at bytes 4 to 6 and are read back as hex digits, as 0x12 0x34 0x56
            // gives serial 123456 below.
            var quadro = new byte[20];
            quadro[1] = 0x04;
            new byte[] { 0x00, a, b, c, 0x10, 0x30, 0x00, 0x18, 0x12, 0x26, 0x20, 1, 1, 0, 0, 0 }.CopyTo(quadro, 3);
            return quadro;
        }

        [Fact]
        public void Dois_modulos_de_guarita_enviando_ao_mesmo_tempo_tem_cada_passagem_gravada_no_seu_modulo()
        {
            GravarCliente();
            // Each module connection dials out to its own listener, so two loopback ports play two
            // modules.
            var escutas = new[] { new TcpListener(IPAddress.Loopback, 0), new TcpListener(IPAddress.Loopback, 0) };
            var modulos = new List<PRO_ModuloGuaritaDTO>();
            var inicio = new PRO_PassagemDAO().RetornaUltimaPassagem()?.Codigo ?? 0;
            try
            {
                foreach (var escuta in escutas)
                {
                    escuta.Start();
                    // The listener's port is saved as PortaTCPUm, the port the module connection
                    // dials.
                    var modulo = new PRO_ModuloGuaritaDAO().GravarOuAtualizar(new PRO_ModuloGuaritaDTO { CodigoCliente = Cliente, Descricao = "GUARITA " + modulos.Count, HostIP = "127.0.0.1", PortaTCPUm = ((IPEndPoint)escuta.LocalEndpoint).Port.ToString(), DataCadastro = DateTime.Now, UltimoRecebimento = DateTime.Now });
                    modulos.Add(modulo);
                    // As the console's GerenciaConexaoModulosGuarita starts each module.
                    var conexao = new csConexaoLinearModulo(modulo, null);
                    // Each connection runs CriaConexao on its own background thread.
                    new Thread(() => conexao.CriaConexao()) { IsBackground = true }.Start();
                }
                // AcceptTcpClient blocks until both modules have connected.
                var clientes = escutas.Select(e => e.AcceptTcpClient()).ToArray();
                Thread.Sleep(500);
                var quadros = new[] { QuadroDispositivoAcionado(0x12, 0x34, 0x56), QuadroDispositivoAcionado(0x77, 0x77, 0x77) };
                // The barrier releases both writers together, so the two frames arrive at the same
                // time.
                var juntos = new Barrier(2);
                var envios = Enumerable.Range(0, 2).Select(i => new Thread(() => { juntos.SignalAndWait(); clientes[i].GetStream().Write(quadros[i], 0, 20); })).ToList();
                envios.ForEach(t => t.Start());
                envios.ForEach(t => t.Join());
                // Three seconds are left for the connections to read the frames and write the
                // passages.
                Thread.Sleep(3000);

                var passagens = new PRO_PassagemDAO().RetornaListaPassagens(inicio, Cliente);
                // Each serial is stored under the module that sent it, with no passage crossing to
                // the other module.
                Assert.Equal(new[] { "123456" }, passagens.Where(p => p.CodigoEquipamento == modulos[0].Codigo).Select(p => p.Serial));
                Assert.Equal(new[] { "777777" }, passagens.Where(p => p.CodigoEquipamento == modulos[1].Codigo).Select(p => p.Serial));
            }
            finally
            {
                foreach (var escuta in escutas) escuta.Stop();
                foreach (var modulo in modulos) new PRO_ModuloGuaritaDAO().Excluir(modulo);
            }
        }

        [Fact]
        public void A_porta_violada_no_receptor_CTW_do_modulo_grava_a_passagem_com_o_nome_do_receptor_e_da_entrada()
        {
            GravarCliente();
            var escuta = new TcpListener(IPAddress.Loopback, 0);
            escuta.Start();
            var modulo = new PRO_ModuloGuaritaDAO().GravarOuAtualizar(new PRO_ModuloGuaritaDTO { CodigoCliente = Cliente, Descricao = "GUARITA RECEPTOR", HostIP = "127.0.0.1", PortaTCPUm = ((IPEndPoint)escuta.LocalEndpoint).Port.ToString(), DataCadastro = DateTime.Now, UltimoRecebimento = DateTime.Now });
            // As the receiver screen (frmLinearGuaritaReceptor) saves it: type CTW, address 1.
            var receptor = new PRO_GuaritaReceptorDAO().GravarOuAtualizar(new PRO_GuaritaReceptorDTO { CodigoCliente = Cliente, CodigoModulo = modulo.Codigo, Descricao = "PORTAO GARAGEM", Tipo = "CTW", Endereco = "1", Entrada1 = "SENSOR PORTA", Entrada2 = "", Entrada3 = "", Entrada4 = "", DataCadastro = DateTime.Now });
            var inicio = new PRO_PassagemDAO().RetornaUltimaPassagem()?.Codigo ?? 0;
            try
            {
                var conexao = new csConexaoLinearModulo(modulo, null);
                new Thread(() => conexao.CriaConexao()) { IsBackground = true }.Start();
                var cliente = escuta.AcceptTcpClient();
                // Receiver event (type 12) "Porta violada" (0xF9) from the CT/CTW receiver at address 1, output 1.
                var quadro = new byte[20];
                quadro[1] = 0x04;
                // The receiver event is built with 0xC0 at byte 3 and 0xF9 at byte 18, following
                // the comment above.
                new byte[] { 0xC0, 0, 0, 0, 0x10, 0x30, 0x00, 0x18, 0x12, 0x26, 0x30, 0, 0, 0, 0, 0xF9 }.CopyTo(quadro, 3);
                cliente.GetStream().Write(quadro, 0, 20);
                Thread.Sleep(3000);

                var passagem = Assert.Single(new PRO_PassagemDAO().RetornaListaPassagens(inicio, Cliente).Where(p => p.CodigoEquipamento == modulo.Codigo));
                // Tipo joins the receiver's Descricao with its type and address, and Saida joins
                // Entrada1 with the output number.
                Assert.Equal("PORTAO GARAGEM (CT/CTW-1)", passagem.Tipo);
                Assert.Equal("SENSOR PORTA (Saída 1)", passagem.Saida);
            }
            finally
            {
                escuta.Stop();
                // The receiver goes before its module, whose code it stores.
                new PRO_GuaritaReceptorDAO().Excluir(receptor);
                new PRO_ModuloGuaritaDAO().Excluir(modulo);
            }
        }

        /// <summary>
        /// A UTech PABX on this machine: keeps every message and, on a DIAL, reports the call
        /// from the dialling device to the dialled number as established.
        /// </summary>
        private class PabxUtech : WebSocketBehavior
        {
            /// <summary>
            /// The list is static because WebSocketSharp creates a behavior object per session; the
            /// test reads and clears it directly.
            /// </summary>
            public static readonly List<string> Recebidas = new List<string>();

            protected override void OnMessage(MessageEventArgs e)
            {
                var texto = Encoding.ASCII.GetString(e.RawData);
                lock (Recebidas) Recebidas.Add(texto);
                if (texto.StartsWith("DIAL"))
                {
                    var partes = texto.Trim().Split(' ');
                    // For DIAL DEV:100 TO:200, partes[1] is DEV:100 and partes[2] is TO:200. The
                    // reply reports CALLING:100 CALLED:200 as established.
                    Send("OCALL CALLID:7 CALLING:" + partes[1].Split(':')[1] + " CALLED:" + partes[2].Split(':')[1] + " STATE:established\r\n\r\n");
                }
            }
        }

        [Fact]
        public void A_integracao_UTech_entra_no_PABX_e_a_transferencia_discada_so_segue_quando_o_PABX_a_estabelece()
        {
            int porta = ServidorHttpTeste.PortaLivre();
            var pabx = new WebSocketServer(IPAddress.Loopback, porta);
            // The service is set to the websocket-protocol subprotocol.
            pabx.AddWebSocketService<PabxUtech>("/", b => b.Protocol = "websocket-protocol");
            pabx.Start();
            // The values are changed only in memory, never saved; the connection created next logs
            // in with them, and the finally block puts the old values back.
            var parametro = new PrincipalNegocios(new Console()).Parametro;
            var anterior = new[] { parametro.UtechIntegHost, parametro.UtechIntegPorta, parametro.UtechIntegUsuario, parametro.UtechIntegSenha };
            parametro.UtechIntegHost = "127.0.0.1";
            parametro.UtechIntegPorta = porta.ToString();
            parametro.UtechIntegUsuario = "portaria";
            parametro.UtechIntegSenha = "1234";
            try
            {
                // Clearing the static list drops messages from an earlier run of this test.
                lock (PabxUtech.Recebidas) PabxUtech.Recebidas.Clear();
                var conexao = new csConexaoUtech();
                // The half second gives the new connection time to log in before the call is
                // dialled.
                Thread.Sleep(500);

                // The number dialled is 200#15, yet the DIAL that reaches the PABX carries only
                // 200.
                conexao.RealizarLigacao("100", "200#15");

                // The static mre is set once the PABX reports the call as established; the wait
                // gives up after 5 seconds.
                Assert.True(csConexaoUtech.mre.WaitOne(TimeSpan.FromSeconds(5)));
                lock (PabxUtech.Recebidas)
                {
                    // The login is the first message, before the DIAL.
                    Assert.Equal("LOGIN USER:portaria PASSWORD:1234\r\n\r\n", PabxUtech.Recebidas[0]);
                    Assert.Contains("DIAL DEV:100 TO:200\r\n\r\n", PabxUtech.Recebidas);
                }
            }
            finally
            {
                parametro.UtechIntegHost = anterior[0];
                parametro.UtechIntegPorta = anterior[1];
                parametro.UtechIntegUsuario = anterior[2];
                parametro.UtechIntegSenha = anterior[3];
                pabx.Stop();
            }
        }

        private class TelaFacialPlaca : IProcessadorFacialPlacaView
        {
            public List<int> Passagens = new List<int>();
            /// <summary>
            /// Each event the business layer shows records its passage code, so the test can see
            /// which passages were shown.
            /// </summary>
            public EventoLeitura Evento { set { Passagens.Add(value.CodigoPassagem); } }
        }

        [Fact]
        public void ProcessadorFacialPlaca_shows_a_tag_read_polled_after_a_passage_with_no_type()
        {
            GravarCliente();
            // A facial reader of the client with CodigoEquipamento 9091; the passages below use
            // that same equipment code.
            new PRO_LeitorFacialPlacaDAO().GravarOuAtualizar(new PRO_LeitorFacialPlacaDTO { CodigoCliente = Cliente, Tipo = "FACIAL", TipoEquipamento = "CONTROL ID",
                CodigoEquipamento = 9091, Descricao = "FACIAL PORTARIA", DataCadastro = DateTime.Now });
            var imagem = new PRT_ImagemDAO().GravarOuAtualizar(new PRT_ImagemDTO { CodigoCliente = Cliente, Imagem = new byte[] { 1, 2, 3 }, DataCadastro = DateTime.Now });
            // Unit 909 is given an image; both passages below name that unit.
            new PRT_ApartamentoDAO().GravarOuAtualizar(new PRT_ApartamentoDTO { CodigoCliente = Cliente, NumeroApartamento = "909", CodigoImagem = imagem.Codigo });
            var tela = new TelaFacialPlaca();
            var negocios = new ProcessadorFacialPlacaNegocios(tela);
            // A passage of the terminal with no type (e.g. a door event), then a tag read of unit 909.
            PRO_PassagemDTO Passagem(string tipo) => new PRO_PassagemDAO().GravarOuAtualizar(new PRO_PassagemDTO { CodigoCliente = Cliente, CodigoEquipamento = 9091,
                TipoEquipamento = "CONTROL ID", Evento = "PASSAGEM", Serial = "77", Tipo = tipo, NumeroApartamento = "909", DataHora = DateTime.Now, DataHoraGerou = DateTime.Now });
            Passagem(null);
            var tag = Passagem("TAG");

            negocios.RetornaUltimasPassagens();

            // Only the TAG passage is shown; the one without a type is skipped.
            Assert.Equal(new[] { tag.Codigo }, tela.Passagens);
        }
    }
}
