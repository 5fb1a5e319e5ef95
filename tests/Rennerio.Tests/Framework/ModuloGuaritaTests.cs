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
        private static byte[] Recebe(Action<PRO_ModuloGuaritaDTO> envia)
        {
            var modulo = new TcpListener(IPAddress.Loopback, 0);
            modulo.Start();
            try
            {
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

            Assert.Equal(new byte[] { 0x00, 0x43, 0x00, 0x11, 0xAB, 0xCD, 0xEF }, quadro.Take(7).ToArray());
            Assert.Equal(0x05, quadro[13]);
            Assert.Equal("101".PadRight(18), Encoding.ASCII.GetString(quadro, 14, 18));
            Assert.Equal((byte)quadro.Take(42).Sum(b => b), quadro[42]);
        }

        [Fact]
        public void ApagaCartaoPeloCodigoGuardadoComFacilityECodigo()
        {
            var cartao = new PRT_DispositivoDTO { Tipo = "CARTÃO - TAG", Facility = "10", Code = "999", NumeroApartamento = "12" };

            var quadro = Recebe(m => { using (var g = new ModuloGuarita(m, cartao)) g.ApagarControle("300"); });

            Assert.Equal(new byte[] { 0x00, 0x43, 0x04, 0x30, 0x0A, 0x01, 0x2C }, quadro.Take(7).ToArray());
        }

        [Fact]
        public void ModuloForaDoArRecusaEnvioMasNaoApagar()
        {
            var porta = ServidorHttpTeste.PortaLivre().ToString();
            var modulo = new PRO_ModuloGuaritaDTO { HostIP = "127.0.0.1", ModoClient = true, PortaTCPUm = porta };
            var controle = new PRT_DispositivoDTO { Tipo = "CONTROLE REMOTO", Code = "1ABCDEF", NumeroApartamento = "101" };

            using (var g = new ModuloGuarita(modulo, controle))
            {
                g.ApagarControle(controle.Code);
                Assert.ThrowsAny<Exception>(() => g.EnviarDispositivoParaPlaca());
            }
        }

        [Fact]
        public void A_tag_veicular_salva_no_dashboard_vai_ao_modulo_pelo_seu_codigo()
        {
            const int cliente = 99831;
            var modulo = new TcpListener(IPAddress.Loopback, 0);
            modulo.Start();
            // A module whose screen left "Modo Cliente" unticked is reached on its second port.
            var guarita = new PRO_ModuloGuaritaDAO().GravarOuAtualizar(new PRO_ModuloGuaritaDTO { CodigoCliente = cliente, Descricao = "GUARITA", HostIP = "127.0.0.1",
                PortaTCPDois = ((IPEndPoint)modulo.LocalEndpoint).Port.ToString() });
            var unidade = new PRT_ApartamentoDAO().GravarOuAtualizar(new PRT_ApartamentoDTO { CodigoCliente = cliente, NumeroApartamento = "101" });
            try
            {
                // The dashboard's TAG VEICULAR screen (its card has no facility), saved with the module on receiver 1; "Deseja Enviar ao Módulo?" answered Yes.
                using (var tela = new frmDispositivoVeiculo(unidade, "TAG-VEICULAR", false))
                {
                    tela.Show();
                    Action salvar = () =>
                    {
                        Tela.Controle<CheckEdit>(tela, "ckUtilizaModuloGuarita").Checked = true;
                        Tela.Controle<CheckEdit>(tela, "ckReceptor1").Checked = true;
                        var relogio = new Timer { Interval = 300 };
                        relogio.Tick += (s, e) =>
                        {
                            foreach (var aberta in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                                aberta.DialogResult = aberta.Text == "Atenção" ? DialogResult.Yes : DialogResult.OK;
                        };
                        relogio.Start();
                        typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Tela.Controle<SimpleButton>(tela, "btnSalvar"), new object[] { EventArgs.Empty });
                        relogio.Stop();
                    };
                    Tela.Controle<TextEdit>(tela, "txtCode").Text = "0A12C3";
                    salvar();
                    // The saved tag opened by a double click, LIMPAR, and a new tag saved: the opened one stays on the module.
                    typeof(frmDispositivoVeiculo).GetMethod("gvDispositivo_RowClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tela, new object[] { null, new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(new DevExpress.Utils.DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0) });
                    Tela.Clicar(tela, "btnLimpar");
                    Tela.Controle<TextEdit>(tela, "txtCode").Text = "0B0B0B";
                    salvar();
                }

                foreach (var serial in new[] { new byte[] { 0x0A, 0x12, 0xC3 }, new byte[] { 0x0B, 0x0B, 0x0B } })
                {
                    Assert.True(modulo.Pending());
                    using (var conexao = modulo.AcceptTcpClient())
                    {
                        conexao.ReceiveTimeout = 5000;
                        var quadro = new byte[86];
                        int lidos = 0, n;
                        while (lidos < quadro.Length && (n = conexao.GetStream().Read(quadro, lidos, quadro.Length - lidos)) > 0)
                            lidos += n;
                        Assert.Equal(43, lidos);
                        Assert.Equal(new byte[] { 0x00, 0x43, 0x00, 0x30 }.Concat(serial), quadro.Take(7));
                        Assert.Equal(0x01, quadro[13]);
                    }
                }
            }
            finally
            {
                modulo.Stop();
                foreach (var d in new PRT_DispositivoDAO().RetornaListaDispositivosPorCliente(cliente)) new PRT_DispositivoDAO().Excluir(d);
                foreach (var v in new PRT_VeiculoDAO().RetornaListaPorCliente(cliente)) new PRT_VeiculoDAO().Excluir(v);
                new PRT_ApartamentoDAO().Excluir(unidade);
                new PRO_ModuloGuaritaDAO().Excluir(guarita);
            }
        }
    }
}
