/*
 * Builds a modal message box at run time and returns the user's choice. Abrir empties the layout
 * panel and puts the message label back in the top row. It then adds a second row with either
 * Yes/No buttons or a single OK button, and may log the message as an error through
 * MensagemShowNegocios before showing the form. The constructor hands the form to
 * MensagemShowNegocios as its view.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Rennerio.View.Componentes;
using Rennerio.Negocios.Componentes;
using Rennerio.Negocios.Base;

namespace Rennerio.WindowsForms.V2.Componentes
{
    public partial class frmMensagemShow : Form, IMensagemShowView
    {
        private MensagemShowNegocios _negocios;

        public frmMensagemShow()
        {
            InitializeComponent();

            _negocios = new MensagemShowNegocios(this);

            this.Cursor = Cursors.Default;
        }
        
        public DialogResult Abrir(string pTitulo, string pMensagem, string pTela = "", bool pYesNo = false, bool pYesFocus = false, bool pExcecao = false)
        {
            // The controls are copied out before Clear so the buttons from an earlier call can
            // still be disposed. The label is kept because it is re-added below.
            Control[] anteriores = new Control[tlpPrincipal.Controls.Count];
            tlpPrincipal.Controls.CopyTo(anteriores, 0);
            tlpPrincipal.Controls.Clear();
            foreach (Control anterior in anteriores)
                if (anterior != lblMensagem) anterior.Dispose();

            this.Text = pTitulo;
            this.Refresh();

            lblMensagem.Text = pMensagem;
            lblMensagem.Refresh();

            tlpPrincipal.Controls.Add(lblMensagem, 0, 0);

            // Only messages over 276 characters enlarge the form to 500x260; shorter ones keep the
            // current size.
            if (pMensagem.Length > 276)
            {
                this.Width = 500;
                this.Height = 260;
            }

            if (pYesNo)
            {
                // A fixed 35-pixel second row holds the buttons beneath the message row.
                tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
                                
                DevExpress.XtraEditors.SimpleButton btnYes = new DevExpress.XtraEditors.SimpleButton();
                btnYes.Anchor = AnchorStyles.None;
                btnYes.Image = Properties.Resources.apply_16x16;
                btnYes.Text = "SIM";
                btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
                btnYes.Size = new System.Drawing.Size(120, 25);
                tlpPrincipal.Controls.Add(btnYes, 0, 1);

                DevExpress.XtraEditors.SimpleButton btnNo = new DevExpress.XtraEditors.SimpleButton();
                btnNo.Anchor = AnchorStyles.None;
                btnNo.Image = Properties.Resources.cancel_16x16;
                btnNo.Text = "NÃO";
                btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
                btnNo.Size = new System.Drawing.Size(120, 25);
                tlpPrincipal.Controls.Add(btnNo, 1, 1);

                // No gets focus unless pYesFocus is set, so pressing Enter answers No by default.
                if (pYesFocus)
                    this.ActiveControl = btnYes;
                else
                    this.ActiveControl = btnNo;
            }
            else
            {
                tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));

                DevExpress.XtraEditors.SimpleButton btnOk = new DevExpress.XtraEditors.SimpleButton();
                btnOk.Anchor = AnchorStyles.None;
                btnOk.Image = Properties.Resources.apply_16x16;
                btnOk.Text = "OK";
                btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
                btnOk.Size = new System.Drawing.Size(120, 25);
                tlpPrincipal.Controls.Add(btnOk, 0, 1);
                // Spanning both columns centres the single OK button under the message.
                tlpPrincipal.SetColumnSpan(btnOk, 2);
            }

            try
            {
                // An error log is written only when pExcecao is set, prefixed "#ERRO - ", with an
                // empty user name if no user is connected. Any failure is swallowed so the dialog
                // still shows.
                if (pExcecao) _negocios.SalvarLogManual(Application.ProductName, _negocios.UsuarioConectado != null ? _negocios.UsuarioConectado.NomeUsuario : "", DateTime.Now, pTela, "#ERRO - " + pMensagem, "", "", "");
            }
            catch
            {
                //ignore
            }
            
            // Blocks until a button's DialogResult closes the form; closing from the title bar
            // returns Cancel.
            return this.ShowDialog();
        }

        #region Formulário

        private void frmMensagemShow_Load(object sender, EventArgs e)
        {
            
        }

        private void frmMensagemShow_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        #endregion
    }
}
