/*
 * Drives the Anviz fingerprint management screen and the Anviz fingerprint form through their
 * DevExpress controls, using the Tela helper. Enviar clears the fixed client's terminals and
 * fingerprints, stores one fingerprint and one Anviz terminal pointing at a local TcpListener,
 * then selects every row, picks the function, clicks send and checks the message boxes. Escutar
 * collects the bytes of one connection on a background thread, and Quadros cuts them into frames
 * so the tests can check each frame's command byte and data. Each test starts by deleting the rows
 * the fixed client left in earlier runs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Rennerio.Tests.SuporteTecnico
{
    /// <summary>
    /// GERENCIAR BIOMETRIAS > ANVIZ of the Processador console (GerenciarBiometriasAnviz): the client's
    /// selected fingerprint records go to the client's Anviz terminals, on MariaDB, against a terminal
    /// on this machine that keeps the frames it receives.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class BiometriasAnvizTests
    {
        /// <summary>
        /// Above the 500000 to 899999 range that ProcessadorTests draws its clients from.
        /// </summary>
        private const int Cliente = 990963;

        /// <summary>Splits what the terminal received into Anviz frames (A5, address, command, length, data, CRC).</summary>
        private static List<byte[]> Quadros(List<byte> pRecebidos)
        {
            var quadros = new List<byte[]>();
            // A frame's size is its 8-byte header, plus the big-endian length in bytes 6 and 7,
            // plus a 2-byte CRC. For example, length bytes 00 06 give 8 + 6 + 2 = 16. Fewer than 8
            // bytes left at the end are ignored, and a short last frame is kept as it is.
            for (int i = 0; i + 8 <= pRecebidos.Count; )
            {
                int tamanho = 8 + ((pRecebidos[i + 6] << 8) | pRecebidos[i + 7]) + 2;
                quadros.Add(pRecebidos.Skip(i).Take(tamanho).ToArray());
                i += tamanho;
            }
            return quadros;
        }

        private static List<byte[]> Enviar(string pFuncao, bool pTerminalNoAr)
        {
            var terminalDAO = new PRO_TerminalBiometricoDAO();
            // Removes the terminals and fingerprints left by earlier runs, so the send goes to one
            // terminal with one fingerprint.
            foreach (var antigo in terminalDAO.RetornaListaPorCliente(Cliente))
                terminalDAO.Excluir(antigo);
            var biometriaDAO = new PRT_BiometriaDAO();
            foreach (var antiga in biometriaDAO.RetornaListaPorCliente(Cliente))
                biometriaDAO.Excluir(antiga);
            // Position 42 and the 338 bytes of value 7 are what the frame checks below look for.
            biometriaDAO.GravarOuAtualizar(new PRT_BiometriaDTO { CodigoCliente = Cliente, NumeroApartamento = "101", NumeroPosicao = 42, Senha = "12",
                Responsavel = "MORADOR 101", IdentificacaoHex = "1A2B3C", Observacao = "00", NumeroRota = 1, PrimeiraBiometria = Enumerable.Repeat((byte)7, 338).ToArray() });

            var escuta = new TcpListener(IPAddress.Loopback, 0);
            escuta.Start();
            int porta = ((IPEndPoint)escuta.LocalEndpoint).Port;
            // For an unreachable terminal the port is first reserved and then released, so
            // connecting to it is refused.
            if (!pTerminalNoAr)
                escuta.Stop();
            terminalDAO.GravarOuAtualizar(new PRO_TerminalBiometricoDTO { CodigoCliente = Cliente, Descricao = "ANVIZ HALL", Modelo = "ANVIZ - T5", HostIP = "127.0.0.1", Porta = porta.ToString(), StatusColeta = "" });
            var recebidos = new List<byte>();
            var terminal = Escutar(escuta, recebidos);
            // The collecting thread is only started when the terminal is up. When it is down there
            // is nothing to Join and no byte is recorded.
            if (pTerminalNoAr)
                terminal.Start();
            try
            {
                using (var tela = new GerenciarBiometriasAnviz(Cliente))
                {
                    tela.Show();
                    Tela.Controle<GridView>(tela, "gvBiometrias").SelectAll();
                    Tela.Controle<ComboBoxEdit>(tela, "cbxFuncaoBiometria").Text = pFuncao;
                    // Clicar returns the message boxes shown by the click, in order.
                    var avisos = Tela.Clicar(tela, "btnEnviarBiometrias");
                    // The terminal that cannot be reached is reported ("Atenção"); the send then ends as sent.
                    Assert.Equal(pTerminalNoAr ? new[] { "MessageBoxForm:" } : new[] { "MessageBoxForm:Atenção", "MessageBoxForm:" }, avisos);
                }
            }
            finally
            {
                // Stopping in finally frees the port even when an assert fails.
                escuta.Stop();
            }
            if (pTerminalNoAr)
                terminal.Join(5000);
            // Locked because the thread may still be appending.
            lock (recebidos) return Quadros(recebidos);
        }

        [Fact]
        public void Cadastrar_envia_ao_terminal_a_pessoa_e_sua_digital_depois_de_apaga_la()
        {
            var quadros = Enviar("CADASTRAR", true);

            // Delete (0x4C), the person (0x73), the first fingerprint (0x45); person 42 with backup code FF.
            Assert.Equal(new byte[] { 0x4C, 0x73, 0x45 }, quadros.Select(q => q[5]).ToArray());
            // The delete frame's data starts at byte 8. It is 0, 0, 0, 0, 42: the position in five
            // bytes, followed by FF.
            Assert.Equal(new byte[] { 0, 0, 0, 0, 42, 0xFF }, quadros[0].Skip(8).Take(6).ToArray());
            // The fingerprint is the last 338 bytes before the 2-byte CRC.
            Assert.Equal(Enumerable.Repeat((byte)7, 338).ToArray(), quadros[2].Skip(quadros[2].Length - 2 - 338).Take(338).ToArray());
        }

        [Fact]
        public void Excluir_so_apaga_a_pessoa_do_terminal()
        {
            var quadros = Enviar("EXCLUIR", true);

            // Excluir sends only the delete, with no person and no fingerprint.
            Assert.Equal(new byte[] { 0x4C }, quadros.Select(q => q[5]).ToArray());
        }

        [Fact]
        public void A_digital_salva_sem_cartao_ou_com_o_cartao_lido_no_leitor_USB_fica_ligada_ao_seu_cartao()
        {
            // Clears the client's fingerprints and cards, so exactly two cards can be counted
            // below.
            var biometriaDAO = new PRT_BiometriaDAO();
            foreach (var antiga in biometriaDAO.RetornaListaPorCliente(Cliente))
                biometriaDAO.Excluir(antiga);
            var dispositivoDAO = new PRT_DispositivoDAO();
            foreach (var antigo in dispositivoDAO.RetornaListaDispositivosPorCliente(Cliente))
                dispositivoDAO.Excluir(antigo);
            // No card (a placeholder card is made) and a card the USB reader wrote as hex.
            foreach (var cartao in new[] { "", "1A2B3C" })
                using (var tela = new Rennerio.WindowsForms.V2.Processador.Cadastros.frmBiometriaAnviz(Cliente, "101"))
                {
                    tela.Show();
                    Tela.Controle<TextEdit>(tela, "txtNomeResponsavel").Text = "MORADOR" + cartao;
                    Tela.Controle<TextEdit>(tela, "txtCode").Text = cartao;
                    // An empty list means the save showed no message box.
                    Assert.Empty(Tela.Clicar(tela, "btnSalvar"));
                }

            var cartoes = dispositivoDAO.RetornaListaDispositivosPorCliente(Cliente);
            // One card for each save: one made for the blank code and one for the hex code.
            Assert.Equal(2, cartoes.Count);
            foreach (var biometria in biometriaDAO.RetornaListaPorCliente(Cliente))
                Assert.Equal(biometria.IdentificacaoHex, cartoes.Single(d => d.Codigo == biometria.CodigoDispositivo).FacilityCodeHex);
            Assert.Contains(cartoes, d => d.FacilityCodeHex == "1A2B3C");
        }

        /// <summary>A device on the listener: the bytes of its one connection go to pRecebidos.</summary>
        internal static Thread Escutar(TcpListener pEscuta, List<byte> pRecebidos)
        {
            // A background thread does not keep the test process alive if no connection ever
            // arrives.
            return new Thread(() =>
            {
                using (var cliente = pEscuta.AcceptTcpClient())
                {
                    var buffer = new byte[4096];
                    int lidos;
                    // Reads until Read returns 0, which happens when the sender closes the
                    // connection.
                    while ((lidos = cliente.GetStream().Read(buffer, 0, buffer.Length)) > 0)
                        lock (pRecebidos) pRecebidos.AddRange(buffer.Take(lidos));
                }
            }) { IsBackground = true };
        }

        [Fact]
        public void Cadastrar_envia_tambem_a_senha_a_placa_do_cliente()
        {
            // Clears the client's boards, so only this one receives the send.
            var placaDAO = new PRO_PlacaDAO();
            foreach (var antiga in placaDAO.RetornaListaPorCliente(Cliente))
                placaDAO.Excluir(antiga);
            var escuta = new TcpListener(IPAddress.Loopback, 0);
            escuta.Start();
            // The board listens on its PortaTCPDois.
            var placa = placaDAO.GravarOuAtualizar(new PRO_PlacaDTO { CodigoCliente = Cliente, Descricao = "PLACA HALL", HostIP = "127.0.0.1", PortaTCPDois = ((IPEndPoint)escuta.LocalEndpoint).Port.ToString() });
            var recebidos = new List<byte>();
            var leitura = Escutar(escuta, recebidos);
            leitura.Start();
            try
            {
                // Enviar writes its own terminal and fingerprint, and the board listener runs
                // alongside it.
                Enviar("CADASTRAR", true);
                leitura.Join(5000);
            }
            finally
            {
                escuta.Stop();
                placaDAO.Excluir(placa);
            }

            // Only checks that the board received some bytes.
            lock (recebidos) Assert.NotEmpty(recebidos);
        }

        [Fact]
        public void Um_terminal_fora_do_ar_e_avisado()
        {
            // With the port closed no frame is recorded, and Enviar has already checked for the
            // "Atenção" message.
            Assert.Empty(Enviar("CADASTRAR", false));
        }
    }
}
