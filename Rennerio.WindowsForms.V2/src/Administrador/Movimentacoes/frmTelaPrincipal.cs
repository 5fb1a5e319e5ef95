/*
 * Administrator main menu where each menu item opens one maintenance screen, either modally with
 * ShowDialog or as a non-modal MDI child. Most handlers first ask
 * GenericNegocios.PermiteAcessoTela with a fixed screen key and stop with a message when it
 * returns false. The mesa, perguntas, mural, importador, SSH, prestadores and ronda items open
 * without that check. Handlers with a try block write exceptions through GravarLogErro, and some
 * of them also show the error while others only print it to debug output. One GenericNegocios,
 * created in the constructor, serves every handler.
 */
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Rennerio.Negocios.Base;
using Rennerio.Negocios;
using Rennerio.View;
using Rennerio.WindowsForms.V2.Administrador.Cadastros;
using Rennerio.WindowsForms.V2.Sistema;
using Rennerio.WindowsForms.V2.Administrador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Administrador.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, IGenericView
    {
        private GenericNegocios _negocios;

        public frmTelaPrincipal()
        {
            InitializeComponent();
            // Created after InitializeComponent with this form as its view, and shared by all menu
            // handlers for permission checks, parameters and error logging.
            _negocios = new GenericNegocios(this);
        }

        private void tsmContact_Click(object sender, EventArgs e)
        {
            try
            {
                // The key must match the stored screen name exactly, accents and spacing included.
                // A false result shows the denial message and opens nothing.
                if (!_negocios.PermiteAcessoTela("CONTACT ID"))
                {
                    XtraMessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    return;
                }
                // Opened modally with this form as owner, so the menu is blocked until the dialog
                // closes.
                frmContactID tela = new frmContactID();
                tela.ShowDialog(this);
            }
            catch (Exception exc)
            {
                // The empty strings fill the remaining log fields. Logging happens before the
                // message box, so the entry is written even if the user leaves the box open.
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "");
                XtraMessageBox.Show(exc.Message, "ERRO");
            }
        }

        private void tsmUsuario_Click(object sender, EventArgs e)
        {
            try
            {
                // Same check-then-open pattern as the other screens, keyed by "USUÁRIO".
                if (!_negocios.PermiteAcessoTela("USUÁRIO"))
                {
                    XtraMessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    return;
                }
                frmUsuario tela = new frmUsuario();
                tela.ShowDialog(this);
            }
            catch (Exception exc)
            {
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "");
                XtraMessageBox.Show(exc.Message, "ERRO");
            }
        }

        private void tsmPerfil_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_negocios.PermiteAcessoTela("PERFIL"))
                {
                    XtraMessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    return;
                }
                frmPerfil tela = new frmPerfil();
                // Assigning MdiParent works only if this form is an MDI container. Otherwise the
                // assignment throws, and the catch logs and shows the error.
                tela.MdiParent = this;
                tela.Show();
            }
            catch (Exception exc)
            {
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "");
                XtraMessageBox.Show(exc.Message, "ERRO");
            }
        }

        /// <summary>
        /// Opens as a non-modal MDI child, so the menu stays usable and several instances can be
        /// open at once.
        /// </summary>
        private void tsmGrupoMonitoramento_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_negocios.PermiteAcessoTela("GRUPO MONITORAMENTO"))
                {
                    XtraMessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    return;
                }
                frmGrupoMonitoramento tela = new frmGrupoMonitoramento();
                tela.MdiParent = this;
                tela.Show();
            }
            catch (Exception exc)
            {
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "");
                XtraMessageBox.Show(exc.Message, "ERRO");
            }
        }

        private void tsmFrases_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_negocios.PermiteAcessoTela("FRASES"))
                {
                    XtraMessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    return;
                }
                // The "ADM" argument selects the administrator mode of the phrases screen.
                frmFrases tela = new frmFrases("ADM");
                tela.MdiParent = this;
                tela.Show();
            }
            catch (Exception exc)
            {
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "");
                XtraMessageBox.Show(exc.Message, "ERRO");
            }
        }

        private void tsmCategoriaEvento_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_negocios.PermiteAcessoTela("CATEGORIA DO EVENTO"))
                {
                    XtraMessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    return;
                }
                // The using block disposes the dialog once ShowDialog returns. No owner is passed.
                using (frmCategoriaEvento tela = new frmCategoriaEvento())
                    tela.ShowDialog();

            }
            catch (Exception exc)
            {
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "");
                // Unlike the other handlers, this error box uses the title "Error" with the error
                // icon.
                XtraMessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keyed by "ASSOCIA TELA POR PERFIL" and opened as a non-modal MDI child.
        /// </summary>
        private void tsmAssociaTelaPerfil_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_negocios.PermiteAcessoTela("ASSOCIA TELA POR PERFIL"))
                {
                    XtraMessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    return;
                }
                frmAssociaTelaAoPerfil tela = new frmAssociaTelaAoPerfil();
                tela.MdiParent = this;
                tela.Show();
            }
            catch (Exception exc)
            {
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "");
                XtraMessageBox.Show(exc.Message, "ERRO");
            }
        }

        private void frmTelaPrincipal_Load(object sender, EventArgs e)
        {

        }

        private void tsmDashboard_Click(object sender, EventArgs e)
        {


        }

        private void tsmMesa_Click(object sender, EventArgs e)
        {

            try
            {
                // No permission check precedes this screen. Any user reaching the menu can open it
                // as an MDI child.
                frmMesa tela = new frmMesa();
                tela.MdiParent = this;
                tela.Show();

            }
            catch (Exception exc)
            {
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "");
                XtraMessageBox.Show(exc.Message, "ERRO");
            }
        }

        private void tsmPerguntas_Click(object sender, EventArgs e)
        {
            // No try block here, so an exception from this dialog is neither logged nor shown by
            // this form.
            using (var tela = new frmPerguntasAcessos())
                tela.ShowDialog();
        }

        private void tsmMuralADM_Click(object sender, EventArgs e)
        {
            try
            {
                // False opens the bulletin in editable mode. The operator desk passes true for
                // read-only.
                using (var frmMural = new frmMural(false))
                {
                    frmMural.ShowDialog();
                    frmMural.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Here the message is shown before the error is logged, the reverse of the other
                // handlers.
                Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        private void tsmImportador_Click(object sender, EventArgs e)
        {

            try
            {
                using (var tela = new frmImportador(TipoImportacaoEnum.Todos))
                    tela.ShowDialog();

            }
            catch (Exception exc)
            {
                // Only debug output and the log record the error. The user sees no message.
                Debug.Print(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "");
            }
        }

        /// <summary>
        /// Two gates apply: the screen permission first, then a configured WhatsApp host.
        /// </summary>
        private void nOTIFICAÇÃOWHATSAPPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_negocios.PermiteAcessoTela("NOTIFICAÇÃO WHATSAPP"))
                {
                    XtraMessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    return;
                }

                // A null or empty HostWhatsApp in the parameters stops the screen with a message,
                // even for a user who has the permission.
                if (string.IsNullOrEmpty(_negocios.Parametro.HostWhatsApp))
                {
                    XtraMessageBox.Show("Contate o administrador para liberar essa função.", "Atenção");
                    return;
                }
                frmNotificacaoWhatsApp tela = new frmNotificacaoWhatsApp();
                tela.MdiParent = this;
                tela.Show();
            }
            catch (Exception exc)
            {
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "");
                XtraMessageBox.Show(exc.Message, "ERRO");
            }
        }

        /// <summary>
        /// Opens the SSH command dialog modally without a permission check. Errors are logged but
        /// not shown.
        /// </summary>
        private void cOMANDOSSHToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                using (var tela = new frmComandoSSH())
                    tela.ShowDialog();

            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "");
            }
        }

        /// <summary>
        /// Modal dialog disposed by the using block. Failures go only to debug output and the log.
        /// </summary>
        private void tsmPrestadoresDeServico_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frmTela = new frmPrestador())
                    frmTela.ShowDialog();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Same pattern for the ronda client association: no permission check and no visible error.
        /// </summary>
        private void tsmRonda_Click(object sender, EventArgs e)
        {
            try
            {
                using (var tela = new frmAssociaClienteRonda())
                    tela.ShowDialog();

            }
            catch (Exception exc)
            {
                Debug.Print(exc.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", exc, "");
            }
        }
    }
}
