/*
 * Checks the 43-byte frames sent to the gate module over TCP, with a loopback listener standing
 * where the module would be. The first tests drive ModuloGuarita directly through Recebe. The last
 * three drive the vehicle-tag screen through Tela, with records written for a test client and
 * deleted afterwards. Byte 2 is 0x00 for a write and 0x04 for an erase, and byte 13 holds the
 * receivers.
 */
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Framework.Linear;
using Rennerio.Tests.Forms;
using Rennerio.Tests.Integracoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Rennerio.Tests.Framework
{
    [Collection("RENNERIO_DB")]
    public class ModuloGuaritaTests
    {
        /// <summary>
        /// Calls envia with a module DTO pointing at the listener, then accepts the connection and
        /// reads exactly 43 bytes. envia has already returned by then, so its connection waits in
        /// the listener's queue.
        /// </summary>
        private static byte[] Recebe(Action<PRO_ModuloGuaritaDTO> envia)
        {
            var modulo = new TcpListener(IPAddress.Loopback, 0);
            modulo.Start();
            try
            {
                // ModoClient true with PortaTCPUm, so the module is reached on its first port.
                envia(new PRO_ModuloGuaritaDTO { HostIP = "127.0.0.1", ModoClient = true, PortaTCPUm = ((IPEndPoint)modulo.LocalEndpoint).Port.ToString() });
                using (var conexao = modulo.AcceptTcpClient())
                {
                    var quadro = new byte[43];
                    int lidos = 0;
                    while (lidos < quadro.Length)
                        lidos += conexao.GetStream().Read(quadro, lidos, quadro.Length - lidos);
                    return quadro;
                }
            }
            finally { modulo.Stop(); }
        }

        [Fact]
        public void EnviaControleRemotoComReceptoresEApartamento()
        {
            var controle = new PRT_DispositivoDTO { Tipo = "CONTROLE REMOTO", Code = "1ABCDEF", NumeroApartamento = "101", LeitorGuarita1 = true, LeitorGuarita3 = true };

            var quadro = Recebe(m => { using (var g = new ModuloGuarita(m, controle)) g.EnviarDispositivoParaPlaca(); });

            // The last six hex digits of Code "1ABCDEF" become AB CD EF.
            Assert.Equal(new byte[] { 0x00, 0x43, 0x00, 0x11, 0xAB, 0xCD, 0xEF }, quadro.Take(7).ToArray());
            // Receivers 1 and 3 give 0x05, where receiver 1 alone gives 0x01 in the screen tests.
            Assert.Equal(0x05, quadro[13]);
            // The apartment number is ASCII, padded with spaces to 18 bytes at positions 14 to 31.
            Assert.Equal("101".PadRight(18), Encoding.ASCII.GetString(quadro, 14, 18));
            // The last byte is the low byte of the sum of the 42 bytes before it.
            Assert.Equal((byte)quadro.Take(42).Sum(b => b), quadro[42]);
        }

        [Fact]
        public void ApagaCartaoPeloCodigoGuardadoComFacilityECodigo()
        {
            var cartao = new PRT_DispositivoDTO { Tipo = "CARTÃO - TAG", Facility = "10", Code = "999", NumeroApartamento = "12" };

            var quadro = Recebe(m => { using (var g = new ModuloGuarita(m, cartao)) g.ApagarControle("300"); });

            // 0x04 marks the erase, 0x0A is Facility 10 and 0x01 0x2C is 300. So the code erased
            // is the argument, not the DTO's Code 999.
            Assert.Equal(new byte[] { 0x00, 0x43, 0x04, 0x30, 0x0A, 0x01, 0x2C }, quadro.Take(7).ToArray());
        }

        [Fact]
        public void ModuloForaDoArRecusaEnvioMasNaoApagar()
        {
            // A free port with nothing listening on it.
            var porta = ServidorHttpTeste.PortaLivre().ToString();
            var modulo = new PRO_ModuloGuaritaDTO { HostIP = "127.0.0.1", ModoClient = true, PortaTCPUm = porta };
            var controle = new PRT_DispositivoDTO { Tipo = "CONTROLE REMOTO", Code = "1ABCDEF", NumeroApartamento = "101" };

            using (var g = new ModuloGuarita(modulo, controle))
            {
                // Erasing on an unreachable module must not throw, while sending must.
                g.ApagarControle(controle.Code);
                Assert.ThrowsAny<Exception>(() => g.EnviarDispositivoParaPlaca());
            }
        }

        [Fact]
        public void A_tag_veicular_salva_no_dashboard_vai_ao_modulo_pelo_seu_codigo()
        {
            var enviados = NaTagVeicular(99831, tela =>
            {
                Salvar(tela, "0A12C3");
                // The saved tag opened by a double click, LIMPAR, and a new tag saved: the opened one stays on the module.
                Abrir(tela, 0);
                Tela.Clicar(tela, "btnLimpar");
                Salvar(tela, "0B0B0B");
            });

            // Two connections, one per save; opening the first tag and pressing LIMPAR erases
            // nothing.
            Assert.Equal(2, enviados.Count);
            foreach (var (quadro, serial) in enviados.Zip(new[] { new byte[] { 0x0A, 0x12, 0xC3 }, new byte[] { 0x0B, 0x0B, 0x0B } }, (q, s) => (q, s)))
            {
                Assert.Equal(43, quadro.Length);
                // Both are plain writes, each carrying its own serial.
                Assert.Equal(new byte[] { 0x00, 0x43, 0x00, 0x30 }.Concat(serial), quadro.Take(7));
                Assert.Equal(0x01, quadro[13]);
            }
        }

        [Fact]
        public void A_tag_nova_depois_de_uma_atualizacao_nao_apaga_a_tag_atualizada()
        {
            var enviados = NaTagVeicular(99832, tela =>
            {
                Salvar(tela, "A1B2C3");
                // The saved tag opened by a double click, changed and updated; then, with no LIMPAR, a new tag saved.
                Abrir(tela, 0);
                Salvar(tela, "0A1B2C");
                Salvar(tela, "0BEEF4");
            });

            // Three connections: the first save, the update, and the new tag.
            Assert.Equal(3, enviados.Count);
            // the update erases the opened code (0x04), then writes the new one; the new tag is only written
            Assert.Equal(new byte[] { 0x00, 0x43, 0x04, 0x30, 0xA1, 0xB2, 0xC3 }, enviados[1].Take(7));
            // The write follows the erase within the same connection, starting at byte 43.
            Assert.Equal(new byte[] { 0x00, 0x43, 0x00, 0x30, 0x0A, 0x1B, 0x2C }, enviados[1].Skip(43).Take(7));
            Assert.Equal(new byte[] { 0x00, 0x43, 0x00, 0x30, 0x0B, 0xEE, 0xF4 }, enviados[2].Take(7));
            // Only 43 bytes, because the tag updated before is not erased when the new one is
            // saved.
            Assert.Equal(43, enviados[2].Length);
        }

        [Fact]
        public void A_tag_nova_depois_de_um_EXCLUIR_que_a_deixou_no_modulo_nao_a_apaga()
        {
            var enviados = NaTagVeicular(99833, tela =>
            {
                Salvar(tela, "00FACE");
                // The saved tag opened, EXCLUIR answering No to "Deseja excluir do Módulo?", then a new tag saved.
                Abrir(tela, 0);
                Tela.Clicar(tela, "btnExcluir", aberta =>
                {
                    // The "Atenção" question gets No, leaving the tag on the module; other dialogs
                    // close as OK.
                    aberta.DialogResult = aberta.Text == "Atenção" ? DialogResult.No : DialogResult.OK;
                    return aberta.Text;
                });
                Salvar(tela, "88BB88");
            });

            // The EXCLUIR answered No opens no connection, and the new tag's connection holds a
            // single write.
            Assert.Equal(2, enviados.Count);
            Assert.Equal(43, enviados[1].Length);
            Assert.Equal(new byte[] { 0x00, 0x43, 0x00, 0x30, 0x88, 0xBB, 0x88 }, enviados[1].Take(7));
        }

        /// <summary>
        /// The dashboard's TAG VEICULAR screen of unit 101 of pCliente (its card has no facility), whose guard module is a
        /// listener here; a module whose screen left "Modo Cliente" unticked is reached on its second port. Returns what
        /// each connection of the screen sent.
        /// </summary>
        private static System.Collections.Generic.List<byte[]> NaTagVeicular(int pCliente, Action<frmDispositivoVeiculo> pUso)
        {
            var modulo = new TcpListener(IPAddress.Loopback, 0);
            modulo.Start();
            // Only PortaTCPDois is set and ModoClient is left false, so the screen must use the
            // second port.
            var guarita = new PRO_ModuloGuaritaDAO().GravarOuAtualizar(new PRO_ModuloGuaritaDTO { CodigoCliente = pCliente, Descricao = "GUARITA", HostIP = "127.0.0.1",
                PortaTCPDois = ((IPEndPoint)modulo.LocalEndpoint).Port.ToString() });
            // The unit 101 the screen opens on.
            var unidade = new PRT_ApartamentoDAO().GravarOuAtualizar(new PRT_ApartamentoDTO { CodigoCliente = pCliente, NumeroApartamento = "101" });
            try
            {
                using (var tela = new frmDispositivoVeiculo(unidade, "TAG-VEICULAR", false))
                {
                    tela.Show();
                    pUso(tela);
                }
                var enviados = new System.Collections.Generic.List<byte[]>();
                // Runs after the screen is disposed: Pending reports the connections queued
                // meanwhile, read one at a time in the order accepted.
                while (modulo.Pending())
                    using (var conexao = modulo.AcceptTcpClient())
                    using (var recebido = new System.IO.MemoryStream())
                    {
                        // Bounds the read should a connection stay open.
                        conexao.ReceiveTimeout = 5000;
                        conexao.GetStream().CopyTo(recebido); // until the screen closes its connection
                        enviados.Add(recebido.ToArray());
                    }
                return enviados;
            }
            finally
            {
                modulo.Stop();
                // Cleanup by client code removes what the screen saved, then the unit and the
                // module, even when the test fails.
                foreach (var d in new PRT_DispositivoDAO().RetornaListaDispositivosPorCliente(pCliente)) new PRT_DispositivoDAO().Excluir(d);
                foreach (var v in new PRT_VeiculoDAO().RetornaListaPorCliente(pCliente)) new PRT_VeiculoDAO().Excluir(v);
                new PRT_ApartamentoDAO().Excluir(unidade);
                new PRO_ModuloGuaritaDAO().Excluir(guarita);
            }
        }

        /// <summary>The code typed and saved with the module on receiver 1; "Deseja Enviar ao Módulo?" answered Yes.</summary>
        private static void Salvar(frmDispositivoVeiculo pTela, string pCode)
        {
            // The code typed is the tag's serial, which reaches bytes 4 to 6 of the frame.
            Tela.Controle<TextEdit>(pTela, "txtCode").Text = pCode;
            Tela.Controle<CheckEdit>(pTela, "ckUtilizaModuloGuarita").Checked = true;
            Tela.Controle<CheckEdit>(pTela, "ckReceptor1").Checked = true;
            Tela.Clicar(pTela, "btnSalvar", aberta =>
            {
                // Answers the send question Yes and closes every other dialog as OK, returning the
                // captions.
                aberta.DialogResult = aberta.Text == "Atenção" ? DialogResult.Yes : DialogResult.OK;
                return aberta.Text;
            });
        }

        /// <summary>A double click on the row.</summary>
        private static void Abrir(frmDispositivoVeiculo pTela, int pLinha)
        {
            // A left-button event with two clicks on row pLinha, passed straight to the grid's
            // private row-click handler.
            typeof(frmDispositivoVeiculo).GetMethod("gvDispositivo_RowClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(pTela, new object[] { null, new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(new DevExpress.Utils.DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), pLinha) });
        }
    }
}
