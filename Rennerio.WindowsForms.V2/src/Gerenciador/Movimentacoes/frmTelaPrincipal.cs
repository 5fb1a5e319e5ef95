/*
 * Main menu form that sends the user to the other modules of the program. The constructor builds
 * the designer layout, creates the business object with this form as its view, and starts the DVR
 * SDK with a disconnect callback; FormClosing later calls the SDK cleanup. Each main button asks
 * _negocios for license and screen-permission checks before it opens a form, and a failed check
 * shows a warning instead. Some forms open modally inside a using block, and others open
 * modelessly with Show. F9 and F11 switch the DevExpress skin at runtime.
 */
#region DIRETIVAS

using Rennerio.Negocios.Base;
using Rennerio.Negocios.GerenciamentoCentral.Movimentacoes;
using Rennerio.View.GerenciamentoCentral.Movimentacoes;
using Rennerio.WindowsForms.V2.Administrador.Movimentacoes;
using Rennerio.WindowsForms.V2.Imagens.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Properties;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacao;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using NetSDKCS;
using System;
using System.Windows.Forms;

#endregion

namespace Rennerio.WindowsForms.V2.Gerenciador.Movimentacoes
{
    public partial class frmTelaPrincipal : AuditoriaForm, ITelaPrincipalView
    {
        #region DECLARAÇÃO DE VARIÁVEIS

        /// <summary>
        /// Created in the constructor with this form passed as its view. It answers every license
        /// and permission check on this form and writes the error logs.
        /// </summary>
        private TelaPrincipalNegocios _negocios;

        /// <summary>
        /// Set by btnDeltaDGuard_Click, which creates a new images form on every click and replaces
        /// the previous reference.
        /// </summary>
        Imagens.Movimentacoes.frmPrincipal imagens = null;

        private NetSDK.fDisConnect cbDisConnect;

        #endregion



        #region CONSTRUTOR

        public frmTelaPrincipal()
        {
            InitializeComponent();
            // This must be assigned before the try block, because the catch below logs through
            // _negocios.
            _negocios = new TelaPrincipalNegocios(this);

            // The delegate is held in a field so it stays reachable for as long as this form
            // lives, while native code holds the callback pointer.
            cbDisConnect = new NetSDK.fDisConnect(EventDesconexaoDVR_Handle);

            // If initialization fails, the result only goes to the debug output and the form still
            // opens. An exception is logged and is not passed on to the caller.
            try
            {
                if (!NETClient.NETInit(cbDisConnect, IntPtr.Zero))
                {
                    System.Diagnostics.Debug.Print("SDK DVR falha ao ser Inicializado!");
                }
                else
                    System.Diagnostics.Debug.Print("SDK DVR Inicializado com sucesso!");
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print(e.Message);
                this._negocios.GravarLogErro(Application.ProductName, GetType().Name, "", e, "");
            }
        }

        /// <summary>
        /// Called by the SDK when a device disconnects. It only writes the device address to the
        /// debug output.
        /// </summary>
        void EventDesconexaoDVR_Handle(Int32 lLoginID, System.Text.StringBuilder pchDVRIP, Int32 nDVRPort, IntPtr dwUser)
        {
            System.Diagnostics.Debug.Print($"DVR DESCONECTADO {Environment.NewLine}{pchDVRIP.ToString()}");
        }
        #endregion



        #region METODOS

        //. METODOS DE EVENTO DE BOTÃO
        #region METODO DE EVENTO DE BOTÃO

        private void btnPortariaVirtual_Click(object sender, EventArgs e)
        {
            // Portaria virtual needs two license checks: the mesa check runs first, then the
            // cliente check, and each failure shows its own message. The screen permission is
            // checked only when both pass. The form then opens modelessly, so this menu stays
            // usable.
            bool ac = _negocios.VerificarLicensaMesa();
            if (ac)
            {
                bool bC = _negocios.VerificarLicensaCliente();
                if (bC)
                {
                    if (!_negocios.PermiteAcessoTela("• PORTARIA VIRTUAL"))
                    {
                        XtraMessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    }
                    else
                        new Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes.frmTelaPrincipal().Show();
                }
                else
                {
                    XtraMessageBox.Show("Numero maximo de contas atingido, adiquira uma nova licença!", "Atenção", MessageBoxButtons.OK);
                }
            }
            else
            {
                XtraMessageBox.Show("Numero maximo de P.A's atingido, adiquira uma nova licensa!", "Atenção", MessageBoxButtons.OK);
            }
        }

        private void btnSuporteTecnico_Click(object sender, EventArgs e)
        {
            // The same two license checks as btnPortariaVirtual_Click, but in the opposite order.
            // When both fail, this button shows the accounts message rather than the P.A's
            // message.
            bool ac = _negocios.VerificarLicensaCliente();
            if (ac)
            {
                bool bC = _negocios.VerificarLicensaMesa();
                if (bC)
                {

                    if (!_negocios.PermiteAcessoTela("• SUPORTE TÉCNICO"))
                    {
                        XtraMessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                    }
                    else
                    {
                        // ShowDialog blocks until the support form closes. The using block then
                        // disposes it, because a form shown modally is not disposed when it
                        // closes.
                        using (frmPrincipalOficial f = new frmPrincipalOficial())
                        {
                            f.ShowDialog();
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("Numero maximo de P.A's atingido, adiquira uma nova licensa!", "Atenção", MessageBoxButtons.OK);
                }
            }
            else
            {
                XtraMessageBox.Show("Numero maximo de contas atingido, adiquira uma nova licença!", "Atenção", MessageBoxButtons.OK);
            }
        }

        private void btnAdministrador_Click(object sender, EventArgs e)
        {
            // This button checks only the mesa license; the cliente license is not required.
            bool ac = _negocios.VerificarLicensaMesa();
            if (ac)
            {
                if (!_negocios.PermiteAcessoTela("• ADMINISTRADOR"))
                {
                    XtraMessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                }
                else
                {
                    using (Rennerio.WindowsForms.V2.Administrador.Movimentacoes.frmTelaPrincipal f = new Rennerio.WindowsForms.V2.Administrador.Movimentacoes.frmTelaPrincipal())
                    {
                        f.ShowDialog();
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("Numero maximo de P.A's ati'ngido, adiquira uma nova licensa!", "Atenção", MessageBoxButtons.OK);
            }
        }

        private void btnRecursosHumanos_Click(object sender, EventArgs e)
        {
        }

        private void frmTelaPrincipal_Load(object sender, EventArgs e)
        {
            try
            {

                // The bonus skin set is registered before a skin is chosen by name, so
                // SetSkinStyle can find skins from that set.
                BonusSkins.Register();
                UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion



        //. METODOS DE EVENTO DE FORM
        #region METODO DE EVENTO DE FORM

        private void frmTelaPrincipal_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Control && e.Shift && e.KeyCode == Keys.U)
            {
            }
            else if (e.KeyCode == Keys.F9)
            {
                // The form's KeyPreview setting lets these keys reach the form even when a child
                // control has focus. F9 goes back to the skin set on load, F11 switches to the
                // dark style, and Refresh repaints the form at once.
                UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");
                this.Refresh();
            }
            else if (e.KeyCode == Keys.F11)
            {
                UserLookAndFeel.Default.SetSkinStyle("DevExpress Dark Style");
                this.Refresh();
            }
        }

        #endregion


        #endregion

        private void btnGerenciarWeb_Click(object sender, EventArgs e)
        {
            // Web management, like reports below, checks only the screen permission and no
            // license.
            if (!_negocios.PermiteAcessoTela("• GERENCIADOR WEB(PORTAL)"))
            {
                XtraMessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
            }
            else
            {
                using (frmGerenciadorWeb f = new frmGerenciadorWeb())
                {
                    f.ShowDialog();
                }
            }
        }

        private void btnRelatorios_Click(object sender, EventArgs e)
        {
            if (!_negocios.PermiteAcessoTela("• RELATÓRIOS"))
            {
                XtraMessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
            }
            else
            {
                using (frmMenuRelatorio f = new frmMenuRelatorio())
                {
                    f.ShowDialog();
                }
            }
        }

        private void btnDeltaDGuard_Click(object sender, EventArgs e)
        {
            // There is no permission or license check here. Each click opens another modeless
            // images form.
            imagens = new Imagens.Movimentacoes.frmPrincipal();
            imagens.Show();
        }

        private void btnNovoSuporte_Click(object sender, EventArgs e)
        {
            // Uses the same permission text as btnSuporteTecnico_Click but opens a different
            // support form, modelessly.
            if (!_negocios.PermiteAcessoTela("• SUPORTE TÉCNICO"))
            {
                XtraMessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
            }
            else
            {
                new Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacao.frmTelaPrincipal().Show();
            }
        }

        private void frmTelaPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Releases the SDK that the constructor started. Any exception is ignored, so
                // closing the form goes ahead regardless.
                NETClient.NETCleanup();
            }
            catch (Exception)
            {


            }
        }

        private void tsmCalcularHexa_Click(object sender, EventArgs e)
        {
            try
            {
                // Menu tools skip the license and permission checks. An exception while creating
                // or showing the dialog is shown to the user and logged through _negocios.
                using (frmCalculadora f = new frmCalculadora())
                {
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                this._negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }

        }

        private void tsmMeuCondominioWeb_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the calculator item: a modal dialog disposed by using, with
                // errors shown to the user and logged.
                using (frmIntegracaoMeuCondominio f = new frmIntegracaoMeuCondominio())
                {
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                this._negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }

        }
    }
}
