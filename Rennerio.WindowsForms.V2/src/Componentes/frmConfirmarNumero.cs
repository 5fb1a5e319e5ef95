/*
 * Shows a phone number, formatted by UtilForms.MascaraTelefone, in an editable box and lets the
 * user pick how to call it. The buttons close the dialog with OK or Yes, so the caller learns the
 * choice from the dialog result and reads the edited number back through NumeroEdicao. The
 * business object built from this view supplies the desk and parameter data that decide whether
 * the desk option stays available.
 */
namespace Rennerio.WindowsForms.V2.Componentes
{
    using Rennerio.Framework.Utils;
    using Rennerio.Negocios.Base;
    using Rennerio.Negocios.Componentes;
    using Rennerio.View.Componentes;
    using DevExpress.XtraEditors;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmConfirmarNumero : Form, IConfirmarNumeroView
    {
        private ConfirmarNumeroNegocios _negocios;
        private System.ComponentModel.IContainer components;

        public frmConfirmarNumero(string pNumero, bool pEdicaoSoftPhone = false)
        {
            this.InitializeComponent();
            // KeyPreview sends key events to the form before the focused text box, so the form's
            // key handlers also see keys typed in the number field.
            base.KeyPreview = true;
            base.KeyDown += new KeyEventHandler(this.frmConfirmarNumero_KeyDown);
            this._negocios = new ConfirmarNumeroNegocios(this);
            this.NumeroEdicao = UtilForms.MascaraTelefone(pNumero);
            // Conditions are checked left to right and stop at the first true one, so Mesa is
            // null-checked before Codigo is read. The desk button is disabled in softphone
            // editing, with no desk, a desk code of zero or less, a blank extension, or neither
            // call integration enabled.
            if (pEdicaoSoftPhone || ((this._negocios.Mesa == null) || ((this._negocios.Mesa.Codigo <= 0) || ((this._negocios.Mesa.RamalMesa.Trim().Length <= 0) || (!this._negocios.Parametro.UtilizaIntegracaoLigacaoAsterisk && !this._negocios.Parametro.UtilizaIntegracaoLigacaoUtech)))))
            {
                this.btnLigarMesa.Enabled = false;
                this.btnLigarRennerio.Text = "CONFIRMAR";
            }
        }

        private void btnLigarRennerio_Click(object sender, EventArgs e)
        {
        }

        private void btnLigarMesa_Click(object sender, EventArgs e)
        {
        }

        private void frmConfirmarNumero_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void frmConfirmarNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking Enter as handled stops that character from reaching the number field.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rennerio.WindowsForms.V2.Componentes.frmConfirmarNumero));
            this.tlpPrincipal = new TableLayoutPanel();
            this.btnLigarMesa = new SimpleButton();
            this.btnLigarRennerio = new SimpleButton();
            this.txtNumeroTelefone = new TextEdit();
            this.tlpPrincipal.SuspendLayout();
            this.txtNumeroTelefone.Properties.BeginInit();
            base.SuspendLayout();
            this.tlpPrincipal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tlpPrincipal.BackgroundImage = Rennerio.SoftPhone.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tlpPrincipal.Controls.Add(this.btnLigarMesa, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnLigarRennerio, 0, 1);
            this.tlpPrincipal.Controls.Add(this.txtNumeroTelefone, 0, 0);
            this.tlpPrincipal.Location = new Point(12, 12);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tlpPrincipal.Size = new Size(0x1b1, 0x62);
            this.tlpPrincipal.TabIndex = 0;
            this.btnLigarMesa.Anchor = AnchorStyles.None;
            this.btnLigarMesa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.btnLigarMesa.Appearance.Options.UseFont = true;
            this.btnLigarMesa.DialogResult = DialogResult.Yes;
            this.btnLigarMesa.Location = new Point(0xfe, 0x3d);
            this.btnLigarMesa.Name = "btnLigarMesa";
            this.btnLigarMesa.Size = new Size(140, 0x19);
            this.btnLigarMesa.TabIndex = 10;
            this.btnLigarMesa.Text = "LIGAR DA MESA";
            this.btnLigarMesa.Click += new EventHandler(this.btnLigarMesa_Click);
            this.btnLigarRennerio.Anchor = AnchorStyles.None;
            this.btnLigarRennerio.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.btnLigarRennerio.Appearance.Options.UseFont = true;
            this.btnLigarRennerio.DialogResult = DialogResult.OK;
            this.btnLigarRennerio.Location = new Point(0x25, 0x3d);
            this.btnLigarRennerio.Name = "btnLigarRennerio";
            this.btnLigarRennerio.Size = new Size(0x8e, 0x19);
            this.btnLigarRennerio.TabIndex = 8;
            this.btnLigarRennerio.Text = "LIGAR DO RENNERIO";
            this.txtNumeroTelefone.Anchor = AnchorStyles.None;
            this.tlpPrincipal.SetColumnSpan(this.txtNumeroTelefone, 2);
            this.txtNumeroTelefone.Location = new Point(0x29, 7);
            this.txtNumeroTelefone.Name = "txtNumeroTelefone";
            this.txtNumeroTelefone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11f);
            this.txtNumeroTelefone.Properties.Appearance.Options.UseFont = true;
            this.txtNumeroTelefone.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNumeroTelefone.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtNumeroTelefone.Properties.AutoHeight = false;
            this.txtNumeroTelefone.Size = new Size(350, 0x23);
            this.txtNumeroTelefone.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.BackgroundImage = Rennerio.SoftPhone.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(0x1bd, 0x72);
            base.ControlBox = false;
            base.Controls.Add(this.tlpPrincipal);
            base.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmConfirmarNumero";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.KeyDown += new KeyEventHandler(this.frmConfirmarNumero_KeyDown);
            base.KeyPress += new KeyPressEventHandler(this.frmConfirmarNumero_KeyPress);
            this.tlpPrincipal.ResumeLayout(false);
            this.txtNumeroTelefone.Properties.EndInit();
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public virtual string NumeroEdicao
        {
            get
            {
                // Trimming means a value set with surrounding spaces reads back without them.
                return this.txtNumeroTelefone.Text.Trim();
            }
            set
            {
                this.txtNumeroTelefone.Text = value;
            }
        }

        private TableLayoutPanel tlpPrincipal;
        private SimpleButton btnLigarRennerio;
        private TextEdit txtNumeroTelefone;
        private SimpleButton btnLigarMesa;
    }
}
