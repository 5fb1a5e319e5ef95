/*
 * Opens the older operator console in-process and drives it through the Tela helpers, which click
 * a named control and return the windows that opened as strings beginning with the window's type
 * name and a colon. Each test shows the form and pumps the message loop with Application.DoEvents
 * before touching any control, so that the form's loading work has run. The first test makes sure
 * a fixed client row exists, focuses it in the client grid and raises the grid's private row-click
 * handler by reflection, because the biometrics menus act on the chosen client. The last test
 * points the console at a ControlID terminal on a loopback port where nothing listens and reads
 * the messages it shows.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.WindowsForms.Processador.Movimentacoes;
using Xunit;

namespace Rennerio.Tests.Antigo
{
    /// <summary>
    /// The older Processador console (016's frmPrincipal) opened outside the Processador program: it runs as the
    /// support view with the client list, and the biometrics menu of the chosen client opens that client's Anviz and
    /// ControlID biometrics management, on MariaDB.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class PrincipalTests
    {
        private const int Cliente = 991017;

        [Fact]
        public void O_menu_de_biometrias_do_cliente_escolhido_abre_o_gerenciamento_Anviz_e_ControlID()
        {
            // The client is inserted only when it is missing, so repeated runs reuse the same row
            // and the grid lookup below finds it.
            if (new PRT_ClienteDAO().RetornaPorCodigoCliente(Cliente) == null)
                new PRT_ClienteDAO().GravarOuAtualizar(new PRT_ClienteDTO { Codigo = Cliente, RazaoSocial = "CONDOMINIO CONSOLE ANTIGO", NomeFantasia = "CONSOLE ANTIGO", UtilizaFiltroAcionadorPerfil = false });
            using (var console = new frmPrincipal())
            {
                console.Show();
                Application.DoEvents();
                Assert.Equal("SUPORTE TÉCNICO", console.Text);

                var grade = Tela.Controle<GridView>(console, "gvClientes");
                // First throws if the grid did not load this client, which fails the test at this
                // point rather than at the menu clicks.
                grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(h => ((PRT_ClienteDTO)grade.GetRow(h)).Codigo == Cliente);
                // Focusing the row does not raise the row-click handler, so the private
                // gvClientes_RowClick is invoked by reflection with a single left click on the
                // focused row.
                typeof(frmPrincipal).GetMethod("gvClientes_RowClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(console, new object[] { grade, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), grade.FocusedRowHandle) });

                Assert.Contains(Tela.Clicar(console, "tsmGerenciarAnviz"), s => s.StartsWith("GerenciarBiometriasAnviz:"));
                Assert.Contains(Tela.Clicar(console, "tsmGerenciarControlID"), s => s.StartsWith("frmGerenciarBiometriasControlId:"));
            }
        }

        [Fact]
        public void O_botao_de_cadastrar_socket_abre_o_cadastro_de_sockets()
        {
            using (var console = new frmPrincipal())
            {
                console.Show();
                Application.DoEvents();

                Assert.Contains(Tela.Clicar(console, "btnSocketsCadastrar"), s => s.StartsWith("frmSocket:"));
            }
        }

        [Fact]
        public void O_menu_de_coleta_Virdi_sem_terminal_escolhido_mostra_o_erro_sem_derrubar_o_console()
        {
            using (var console = new frmPrincipal())
            {
                console.Show();
                Application.DoEvents();

                // Assert.Equal on the whole array checks that exactly one window opened, the
                // warning, and that nothing else opened after it.
                Assert.Equal(new[] { "frmMensagemShow:Atenção" }, Tela.Clicar(console, "tsmColetarBiometria"));
            }
        }

        [Fact]
        public void A_atualizacao_de_data_e_hora_lista_o_terminal_ControlID_que_nao_responde()
        {
            // Port 0 makes the OS pick a free port. Stopping the listener right after leaves a
            // port that refuses connections.
            var livre = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((System.Net.IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop(); // nothing listens there: the terminal is unreachable
            using (var console = new frmPrincipal())
            {
                console.Show();
                Application.DoEvents();
                // The terminal list is assigned through the property, so no terminal row is stored
                // in the database for this test.
                console.TermBiometricoControlID = new System.Collections.Generic.List<PRO_TerminalBiometricoDTO>
                {
                    new PRO_TerminalBiometricoDTO { Codigo = 77, CodigoCliente = Cliente, Descricao = "CONTROL ID FORA DO AR", HostIP = "127.0.0.1", Porta = porta.ToString(), Usuario = "admin", Senha = "admin", Modelo = "CONTROL ID" }
                };
                Application.DoEvents();

                // This overload maps each window that opens to a string. Message forms give their
                // label text, so that the list of failed terminals can be read. Any other form is
                // the time confirmation, which is answered Yes so that the update goes on.
                var mensagens = Tela.Clicar(console, "btnAtualizaDataHoraControlID", f =>
                {
                    if (f is Rennerio.WindowsForms.V2.Componentes.frmMensagemShow)
                        return Tela.Controle<DevExpress.XtraEditors.LabelControl>(f, "lblMensagem").Text;
                    f.DialogResult = DialogResult.Yes; // "Será usado a hora do pc atual para atualizar. Ok?"
                    return f.Text;
                });

                // Code 77 and the description are the values assigned to the unreachable terminal
                // above.
                Assert.Contains(mensagens, s => s.Contains("Terminais não atualizados") && s.Contains("Codigo: 77 Descrição: CONTROL ID FORA DO AR"));
            }
        }
    }
}
