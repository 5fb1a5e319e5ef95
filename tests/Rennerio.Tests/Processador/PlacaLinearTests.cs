/*
 * Drives the Linear board-setup screen and the Ethernet board connection against a TcpListener on
 * the loopback address that plays the board, then checks the bytes they sent or what the screen
 * shows. Placa records every received byte on a background thread, while Esperar pumps the
 * WinForms message loop until a condition holds or 15 seconds pass. Frames are read and built as
 * "STX", a two-byte length, the payload, a two-byte sum and ETX. One test instead seeds an
 * apartment, a vehicle and its tag in the database and checks which unit a vehicle-tag passage is
 * charged to.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.V2.Processador.Conexoes;
using Rennerio.Tests.Forms;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Rennerio.Tests.Processador
{
    /// <summary>
    /// The Linear board-setup screen (frmConfigurarPlacaLinear, as the console opens it for a board)
    /// sends the client's devices that the operator selects to the board, on MariaDB, against a board
    /// on this machine that keeps what it receives. The frames are the Linear protocol stand-in's.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class PlacaLinearTests
    {
        /// <summary>
        /// Client code for every row this class writes; the first test deletes this client's
        /// devices before seeding, so the grid ends up with exactly one row.
        /// </summary>
        private const int Cliente = 990961;

        /// <summary>Accepts the screen's connection and keeps every byte it sends.</summary>
        private static Thread Placa(TcpListener escuta, List<byte> recebidos)
        {
            // Accepts a single connection, then appends each chunk under a lock on the list,
            // because the test reads that list from another thread. A read of 0 bytes, when the
            // screen closes its socket, ends the loop, and an IOException from a reset connection
            // is swallowed so the thread ends quietly.
            var t = new Thread(() =>
            {
                using (var cliente = escuta.AcceptTcpClient())
                {
                    var buffer = new byte[4096];
                    int lidos;
                    try
                    {
                        // Take(lidos) copies only the bytes this read filled, so leftovers from an
                        // earlier, longer read never reach the list.
                        while ((lidos = cliente.GetStream().Read(buffer, 0, buffer.Length)) > 0)
                            lock (recebidos) recebidos.AddRange(buffer.Take(lidos));
                    }
                    catch (System.IO.IOException) { }
                }
            }) { IsBackground = true };
            t.Start();
            return t;
        }

        private static void Esperar(Func<bool> pCondicao)
        {
            // Polls every 20 ms and calls Application.DoEvents so the form's timers, callbacks and
            // redraws run on this test thread. After 15 seconds it stops waiting.
            var relogio = Stopwatch.StartNew();
            while (!pCondicao() && relogio.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The condition is checked once more, so a state reached right at the timeout still
            // passes; otherwise the assert fails.
            Assert.True(pCondicao());
        }

        /// <summary>
        /// Index 0 or 1 is selected in the operation combo box, and pComando is the text that every
        /// payload under test must start with.
        /// </summary>
        [Theory]
        [InlineData(0, "GravarDispositivo")]
        [InlineData(1, "ApagarDispositivo")]
        public void A_tela_da_placa_envia_a_placa_o_controle_selecionado_e_sua_copia_de_tag(int pOperacao, string pComando)
        {
            var dao = new PRT_DispositivoDAO();
            foreach (var antigo in dao.RetornaListaDispositivosPorCliente(Cliente))
                dao.Excluir(antigo);
            // The asserts expect the hex code in decimal: 0x1A2B3C = 1715004. NumeroRota 3 is the
            // route the payload must carry as 2.
            dao.GravarOuAtualizar(new PRT_DispositivoDTO { CodigoCliente = Cliente, Tipo = "CONTROLE REMOTO", Code = "1A2B3C", FacilityCode = "1A2B3C", NumeroApartamento = "101", NumeroRota = 3 });
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
            // the DTO's PortaTCPDois.
            var escuta = new TcpListener(IPAddress.Loopback, 0);
            escuta.Start();
            var recebidos = new List<byte>();
            var placa = Placa(escuta, recebidos);
            try
            {
                var dto = new PRO_PlacaDTO { CodigoCliente = Cliente, Descricao = "LINEAR GARAGEM", Endereco = 1, HostIP = "127.0.0.1", PortaTCPDois = ((IPEndPoint)escuta.LocalEndpoint).Port.ToString() };
                using (var tela = new frmConfigurarPlacaLinear(dto))
                {
                    tela.Show();
                    // The tabs open once the board is connected, with the client's devices listed.
                    Esperar(() => Tela.Controle<XtraTabControl>(tela, "xtcPrincipal").Enabled);
                    var grade = Tela.Controle<GridView>(tela, "pdgvDispositivos");
                    Esperar(() => grade.RowCount == 1);
                    // Both selection and focus are set on the single row before the send.
                    grade.SelectRow(0);
                    grade.FocusedRowHandle = 0;
                    Tela.Controle<ComboBoxEdit>(tela, "cbxTipoOperacaoDispositivo").SelectedIndex = pOperacao;

                    // The sending dialog closes itself once every device went out.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(Tela.Controle<Control>(tela, "btnEnviar"), new object[] { EventArgs.Empty });
                }
            }
            finally
            {
                // Stopping the listener in finally frees the port even when a wait or the click
                // fails.
                escuta.Stop();
            }
            // Joins with a 5-second bound so the byte list is complete before it is parsed; a
            // thread still blocked after that is left behind, since it is a background thread.
            placa.Join(5000);

            // Each frame: "STX", the payload length (two bytes), the payload, its sum and ETX.
            var enviados = new List<string>();
            // Looks for "STX" at each offset. Bytes i+3 and i+4 give the payload length, high byte
            // first: 0x00, 0x1C means 28 bytes starting at i+5.
            lock (recebidos)
                for (int i = 0; i + 5 <= recebidos.Count; i++)
                    if (recebidos[i] == 'S' && recebidos[i + 1] == 'T' && recebidos[i + 2] == 'X')
                        enviados.Add(Encoding.ASCII.GetString(recebidos.Skip(i + 5).Take((recebidos[i + 3] << 8) + recebidos[i + 4]).ToArray()));
            // Keeps only payloads of the command under test and drops the other frames the screen
            // exchanges with the board.
            enviados = enviados.Where(q => q.StartsWith(pComando)).ToList();
            // The remote control (Linear type 1) and its passive-tag copy (6); route 3 goes as board route 2.
            Assert.Equal(2, enviados.Count);
            // Recording payloads carry more fields after ";0;2;", so only their start is compared.
            // Deletion payloads end at the code, so the whole list is compared.
            if (pOperacao == 0)
            {
                Assert.StartsWith(pComando + ";1;" + 0x1A2B3C + ";0;2;", enviados[0]);
                Assert.StartsWith(pComando + ";6;" + 0x1A2B3C + ";0;2;", enviados[1]);
            }
            else
                Assert.Equal(new[] { pComando + ";1;" + 0x1A2B3C, pComando + ";6;" + 0x1A2B3C }, enviados);
        }

        /// <summary>The board's user-count reply (command 87) as a whole frame.</summary>
        private static byte[] Quantidade(int pQuantidade)
        {
            // Payload bytes 0, 87, 0, 0, then the count high byte first: for 5 the payload is
            // 0,87,0,0,0,5. Its byte sum, 87+5 = 92, follows high byte first, then ETX (3). The
            // length goes into the two bytes after "STX" as 0 and 6.
            var payload = new byte[] { 0, 87, 0, 0, (byte)(pQuantidade >> 8), (byte)pQuantidade };
            int soma = payload.Sum(b => b);
            return Encoding.ASCII.GetBytes("STX").Concat(new byte[] { 0, (byte)payload.Length }).Concat(payload)
                .Concat(new byte[] { (byte)(soma >> 8), (byte)soma, 3 }).ToArray();
        }

        [Fact]
        public void Uma_resposta_que_chega_em_duas_leituras_nao_para_a_recepcao_da_tela_da_placa()
        {
            var escuta = new TcpListener(IPAddress.Loopback, 0);
            escuta.Start();
            // lida holds back the split reply until the first count is on screen. fim keeps the
            // board's connection open until the test is done checking.
            var lida = new ManualResetEventSlim();
            var fim = new ManualResetEventSlim();
            var placa = new Thread(() =>
            {
                using (var cliente = escuta.AcceptTcpClient())
                {
                    var fluxo = cliente.GetStream();
                    // Counts 5, 6 and 7 give different label endings, so each wait can tell which
                    // reply was shown.
                    byte[] primeira = Quantidade(5), partida = Quantidade(6), ultima = Quantidade(7);
                    fluxo.Write(primeira, 0, primeira.Length);
                    lida.Wait(15000);
                    // This reply reaches the screen in two reads: all but its last byte, then that byte.
                    fluxo.Write(partida, 0, partida.Length - 1);
                    // The one-second pauses keep the split reply's last byte, and the next frame,
                    // in separate reads instead of letting them arrive together.
                    Thread.Sleep(1000);
                    fluxo.Write(partida, partida.Length - 1, 1);
                    Thread.Sleep(1000);
                    fluxo.Write(ultima, 0, ultima.Length);
                    fim.Wait(20000);
                }
            }) { IsBackground = true };
            placa.Start();
            try
            {
                var dto = new PRO_PlacaDTO { CodigoCliente = Cliente, Descricao = "LINEAR GARAGEM", Endereco = 1, HostIP = "127.0.0.1", PortaTCPDois = ((IPEndPoint)escuta.LocalEndpoint).Port.ToString() };
                using (var tela = new frmConfigurarPlacaLinear(dto))
                {
                    tela.Show();
                    var rotulo = Tela.Controle<Control>(tela, "lblQuantidade");
                    // The label shows the count padded to three digits, so 5 ends in "005".
                    Esperar(() => rotulo.Text.EndsWith("005"));
                    // Only after the first reply is on screen does the board send the split reply.
                    // Waiting for 7 rather than 6 shows that reception went on after the split
                    // frame.
                    lida.Set();
                    // The later reply is still received and shown.
                    Esperar(() => rotulo.Text.EndsWith("007"));
                }
            }
            finally
            {
                // fim is set before the listener stops, so the board thread leaves its wait and
                // closes its client.
                fim.Set();
                escuta.Stop();
            }
        }

        [Fact]
        public void A_confirmacao_da_placa_Ethernet_que_chega_em_duas_leituras_conta_o_cartao_como_enviado()
        {
            var escuta = new TcpListener(IPAddress.Loopback, 0);
            escuta.Start();
            // The board confirms the card with a 'P' frame, which the network delivers in two parts.
            var placa = new Thread(() =>
            {
                using (var cliente = escuta.AcceptTcpClient())
                {
                    var rede = cliente.GetStream();
                    // Reads the card request once before replying, so the confirmation arrives
                    // after the card was sent.
                    rede.Read(new byte[4096], 0, 4096);
                    // STX, a length of 3, the payload 0x00 'P' 0x00, its sum 0x00 0x50 (0+80+0 =
                    // 80, which is 'P') and ETX 0x03.
                    byte[] quadro = { (byte)'S', (byte)'T', (byte)'X', 0x00, 0x03, 0x00, (byte)'P', 0x00, 0x00, (byte)'P', 0x03 };
                    // The first 4 bytes ("STX" and the length's high byte) go out, then the rest
                    // after 100 ms, so the receiver has to join two reads.
                    rede.Write(quadro, 0, 4);
                    Thread.Sleep(100);
                    rede.Write(quadro, 4, quadro.Length - 4);
                    // Keeps the socket open for a second so the reply is read before the
                    // connection closes.
                    Thread.Sleep(1000);
                }
            }) { IsBackground = true };
            placa.Start();
            try
            {
                using (var conexao = new csConexaoLinearEthernet2 { PlacaEthernet = new PRO_PlacaDTO { CodigoCliente = Cliente, Descricao = "PLACA ETHERNET", HostIP = "127.0.0.1", PortaTCPDois = ((IPEndPoint)escuta.LocalEndpoint).Port.ToString() } })
                {
                    // The connection must succeed before anything is sent.
                    Assert.True(conexao.InicializaSemTimer());
                    var cartao = new PRT_DispositivoDTO { Tipo = "CARTÃO - TAG", Facility = "10", Code = "300" };
                    conexao.EnviaUsuarioDispositivo(new PRT_PessoaDTO { DataValidadeInicial = DateTime.Today, DataValidadeFinal = DateTime.Today.AddYears(1) }, new List<PRT_DispositivoDTO> { cartao }, 1);
                    // rEnvioDispPedestre is read right after EnviaUsuarioDispositivo returns, so
                    // the split confirmation must already be handled inside that call.
                    Assert.StartsWith(" - Enviado ", conexao.rEnvioDispPedestre);
                }
            }
            finally
            {
                escuta.Stop();
            }
        }

        [Fact]
        public void A_tag_do_veiculo_sem_unidade_propria_gera_a_passagem_na_unidade_do_seu_apartamento()
        {
            var apartamentoDAO = new PRT_ApartamentoDAO();
            var veiculoDAO = new PRT_VeiculoDAO();
            var dispositivoDAO = new PRT_DispositivoDAO();
            var apartamento = apartamentoDAO.GravarOuAtualizar(new PRT_ApartamentoDTO { CodigoCliente = Cliente, NumeroApartamento = "201" });
            // The vehicle is tied to the apartment only by NumeroApartamento "201". The tag points
            // at the vehicle through CodigoVeiculo and has no unit of its own.
            var veiculo = veiculoDAO.GravarOuAtualizar(new PRT_VeiculoDTO { CodigoCliente = Cliente, NumeroApartamento = "201", Placa = "PLA-0201", Marca = "FIAT" });
            var tag = dispositivoDAO.GravarOuAtualizar(new PRT_DispositivoDTO { CodigoCliente = Cliente, Tipo = "TAG VEICULAR", FacilityCode = "7A7A7A", CodigoVeiculo = veiculo.Codigo });
            try
            {
                using (var conexao = new csConexaoLinearEthernet2 { PlacaEthernet = new PRO_PlacaDTO { CodigoCliente = Cliente, Descricao = "PLACA ETHERNET" } })
                {
                    // Type 6 is the Ethernet board's vehicle tag.
                    PRO_PassagemDTO passagem = new ConexaoLinearEthernetNegocios(conexao).RetornaPessoaOuVeiculoResponsavel(6, "7A7A7A");
                    Assert.Equal("VEICULO", passagem.TipoResponsavel);
                    // The passage's unit must be the IDUnidade of the apartment record found
                    // through the vehicle.
                    Assert.Equal(apartamento.IDUnidade, passagem.CodigoUnidade);
                }
            }
            finally
            {
                // Deletes in reverse of the creation order, the rows that refer to others first.
                dispositivoDAO.Excluir(tag);
                veiculoDAO.Excluir(veiculo);
                apartamentoDAO.Excluir(apartamento);
            }
        }
    }
}
