using System;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.WindowsForms.V2.Imagens.Movimentacoes;
using Xunit;

namespace Rennerio.Tests.Forms
{
    /// <summary>IMAGENS (015): the registered DVRs are listed; opening one whose login fails says so, with its SDK's error; the desk's message opens its client's DVR.</summary>
    [Collection("RENNERIO_DB")]
    public class ImagensTests
    {
        [Fact]
        public void Lista_o_DVR_cadastrado_e_avisa_quando_o_login_no_DVR_falha()
        {
            ComDVRAberto("INTELBRAS", (tela, grade) =>
                Assert.EndsWith(":Erro ao efetuar login no DVR.", Tela.Clicar(tela, "btnTodasAsCameras").Single()));
        }

        [Fact]
        public void Login_falho_no_DVR_Hikvision_mostra_o_erro_do_SDK_Hikvision()
        {
            ComDVRAberto("HIKVISION", (tela, grade) =>
            {
                // The message box's text is read before it is closed.
                var textos = Tela.Fechando(tela, () =>
                    typeof(frmPrincipal).GetMethod("gvDVRs_RowClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), grade.FocusedRowHandle) }),
                    Tela.Mensagem);

                // The Hikvision stand-in refuses every login with NET_DVR_NETWORK_FAIL_CONNECT (7).
                Assert.Equal(new[] { "Erro ao efetuar login no DVR.:7" }, textos);
            });
        }

        [Fact]
        public void A_mensagem_da_mesa_abre_o_DVR_do_cliente_tambem_na_tela_aberta_de_novo()
        {
            // A first screen is opened and closed before the tested one, so the message must reach
            // a screen that was opened again.
            using (var primeira = new frmPrincipal()) { primeira.Show(); primeira.Close(); }
            ComDVRAberto("INTELBRAS", (tela, grade) =>
            {
                // The desk's message: DVR count (2 digits), client code (5), extension (10), view flag (2), channel (2).
                byte[] mensagem = Encoding.ASCII.GetBytes("01" + ((PRT_DVRDTO)grade.GetFocusedRow()).CodigoCliente.ToString("D5") + "0000000000" + "00" + "00");
                var titulo = Tela.Controle<LabelControl>(tela, "lblTituloCliente");
                var textos = Tela.Fechando(tela, () =>
                {
                    // The message goes as a UDP datagram to port 7650 on the loopback address.
                    using (var mesa = new UdpClient()) mesa.Send(mensagem, mensagem.Length, "127.0.0.1", 7650);
                    // Pumps the window messages every 20 ms for up to 10 seconds, until the client
                    // title shows the DVR's description.
                    for (var fim = DateTime.Now.AddSeconds(10); !titulo.Text.Contains("DVR PORTARIA") && DateTime.Now < fim; Thread.Sleep(20))
                        Application.DoEvents();
                });

                // Opening the client's DVR must show just the login error box, since no DVR
                // answers at that address.
                Assert.Equal(new[] { "MessageBoxForm:Erro ao efetuar login no DVR." }, textos);
            });
        }

        /// <summary>Registers a client with one DVR of the brand, opens IMAGENS with that DVR focused, and removes both after.</summary>
        private static void ComDVRAberto(string pMarca, Action<frmPrincipal, GridView> pUso)
        {
            int codigoCliente = new Random().Next(10000, 100000); // five digits, as the desk's message carries
            // Typed as IDominioDataAccess, whose GravarOuAtualizar and Excluir take the extra
            // arguments passed below.
            IDominioDataAccess<PRT_ClienteDTO> clienteDAO = new PRT_ClienteDAO();
            var dvrDAO = new PRT_DVRDAO();
            clienteDAO.GravarOuAtualizar(new PRT_ClienteDTO { Codigo = codigoCliente, RazaoSocial = "CONDOMINIO DVR", UtilizaFiltroAcionadorPerfil = false }, "TESTE", true, "CADASTRO CLIENTE", "");
            var dvr = dvrDAO.GravarOuAtualizar(new PRT_DVRDTO { CodigoCliente = codigoCliente, Descricao = "DVR PORTARIA", Marca = pMarca, HostIP = "127.0.0.1", Porta = "37777", Usuario = "admin", Senha = "admin" });
            try
            {
                using (var tela = new frmPrincipal())
                {
                    tela.Show();
                    // The index in ListaDeDVR is used as the grid row handle, so the grid is taken
                    // to list the DVRs in that order.
                    int linha = tela.ListaDeDVR.FindIndex(d => d.Codigo == dvr.Codigo);
                    Assert.True(linha >= 0);

                    var grade = Tela.Controle<GridView>(tela, "gvDVRs");
                    grade.FocusedRowHandle = linha;
                    pUso(tela, grade);
                }
            }
            finally
            {
                // The DVR is deleted before its client, even when the test's action fails.
                dvrDAO.Excluir(dvr);
                clienteDAO.Excluir(clienteDAO.RetornarPorCodigo(codigoCliente), "TESTE", true, "CADASTRO CLIENTE");
            }
        }
    }
}
