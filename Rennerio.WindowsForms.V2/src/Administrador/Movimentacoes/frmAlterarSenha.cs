/*
 * Lets the connected user change their password by checking the current one, validating a new one
 * and its confirmation, then saving the trimmed new value. The form passes itself to
 * GenericNegocios when constructed, and every click reads the connected user from that object. All
 * the logic is in the confirm button's click handler. InitializeComponent builds three masked,
 * 20-character text boxes and wires the Load and Click handlers. Exceptions from the checks or
 * from the save are shown as a message and go no further.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Rennerio.View;
using Rennerio.Negocios;
using Rennerio.WindowsForms.V2.Properties;
using DevExpress.XtraEditors;
using Rennerio.Classes.Base;

namespace Rennerio.WindowsForms.V2.Administrador.Movimentacoes
{
    public class frmAlterarSenha : Form, IGenericView
    {

        /// <summary>
        /// Created only after InitializeComponent, so the controls exist before the business object
        /// receives this view.
        /// </summary>
        GenericNegocios _negocios;

        private TextEdit txtSenhaAtual;
        private LabelControl ilblNome;
        private TextEdit txtNovaSenha;
        private LabelControl labelControl1;
        private TextEdit txtConfirmarSenha;
        private LabelControl labelControl2;
        private SimpleButton btnConfirmar;
        private IContainer components = null;

        public frmAlterarSenha()
        {
            InitializeComponent();

            _negocios = new GenericNegocios(this);
        }

        /// <summary>
        /// Empty handler, attached in InitializeComponent.
        /// </summary>
        private void frmAlterarSenha_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks never return early. Each failing check shows its own message and moves focus, so
        /// the last failure keeps focus. Only valido gates the save.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                var valido = true;
                // With no connected user, the click does nothing and shows no message.
                if (_negocios.UsuarioConectado != null)
                {
                    // A stored password equal to this marker means only the hash is kept, so the
                    // current password is checked with VerifyHash instead of plain comparison.
                    if (_negocios.UsuarioConectado.Senha.Equals("#DESCONTINUADO#"))
                    {
                        if (!UtilClasses.VerifyHash(txtSenhaAtual.Text, _negocios.UsuarioConectado.SenhaHash))
                        {
                            XtraMessageBox.Show("Senha atual não confere.", "Atenção");
                            txtSenhaAtual.Focus();
                            valido = false;
                        }
                    }

                    // The plain check runs only when no marker is stored. It compares the raw
                    // untrimmed text exactly, unlike the new-password checks below.
                    if (txtSenhaAtual.Text != _negocios.UsuarioConectado.Senha && _negocios.UsuarioConectado.Senha != "#DESCONTINUADO#")
                    {
                        XtraMessageBox.Show("Senha atual não confere.", "Atenção");
                        txtSenhaAtual.Focus();
                        valido = false;
                    }

                    // A blank entry also fails the length check below, so it shows two messages
                    // one after the other.
                    if (txtNovaSenha.Text.Trim().Length <= 0)
                    {
                        XtraMessageBox.Show("Nova senha está vazia.", "Atenção");
                        txtNovaSenha.Focus();
                        valido = false;
                    }

                    // Length is measured after Trim, so "  abc  " counts as 3 and fails. MaxLength
                    // 20 caps it at 20.
                    if (txtNovaSenha.Text.Trim().Length <= 5)
                    {
                        XtraMessageBox.Show("A senha deve conter no mínimo 6 caracteres.", "Atenção");
                        txtNovaSenha.Focus();
                        valido = false;
                    }

                    // Both sides are trimmed, so "abcdef " and "abcdef" count as matching.
                    if (txtNovaSenha.Text.Trim() != txtConfirmarSenha.Text.Trim())
                    {
                        XtraMessageBox.Show("Senhas não conferem.", "Atenção");
                        txtConfirmarSenha.Focus();
                        valido = false;
                    }

                    if (valido)
                    {
                        // The trimmed text is saved, so any spaces the user typed before or after
                        // the password are never stored.
                        _negocios.AtualizarSenha(txtNovaSenha.Text.Trim());
                        XtraMessageBox.Show("Senha atualizada com sucesso.", "Atenção");
                        // Setting DialogResult closes the dialog when it is shown modally.
                        DialogResult = DialogResult.OK;
                    }
                }
            }

            catch (Exception ex)
            {
                // If AtualizarSenha throws, the success message is skipped and DialogResult stays
                // unset, so the form stays open.
                XtraMessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// TabIndex values run 2 to 8 from top to bottom, with each label just before its box.
        /// BeginInit and EndInit bracket the editors' property setup.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmAlterarSenha));
            txtSenhaAtual = new TextEdit();
            ilblNome = new LabelControl();
            txtNovaSenha = new TextEdit();
            labelControl1 = new LabelControl();
            txtConfirmarSenha = new TextEdit();
            labelControl2 = new LabelControl();
            btnConfirmar = new SimpleButton();
            ((ISupportInitialize)txtSenhaAtual.Properties).BeginInit();
            ((ISupportInitialize)txtNovaSenha.Properties).BeginInit();
            ((ISupportInitialize)txtConfirmarSenha.Properties).BeginInit();
            SuspendLayout();
            // 
            // txtSenhaAtual
            // 
            txtSenhaAtual.Location = new Point(43, 43);
            txtSenhaAtual.Name = "txtSenhaAtual";
            txtSenhaAtual.Properties.MaxLength = 20;
            txtSenhaAtual.Properties.UseSystemPasswordChar = true;
            txtSenhaAtual.Size = new Size(211, 20);
            txtSenhaAtual.TabIndex = 3;
            // 
            // ilblNome
            // 
            ilblNome.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            ilblNome.Appearance.ForeColor = Color.DarkOrange;
            ilblNome.Appearance.Options.UseFont = true;
            ilblNome.Appearance.Options.UseForeColor = true;
            ilblNome.Location = new Point(43, 24);
            ilblNome.Margin = new Padding(34, 15, 3, 3);
            ilblNome.Name = "ilblNome";
            ilblNome.Size = new Size(70, 13);
            ilblNome.TabIndex = 2;
            ilblNome.Text = "Senha atual:";
            // 
            // txtNovaSenha
            // 
            txtNovaSenha.Location = new Point(43, 100);
            txtNovaSenha.Name = "txtNovaSenha";
            txtNovaSenha.Properties.MaxLength = 20;
            txtNovaSenha.Properties.UseSystemPasswordChar = true;
            txtNovaSenha.Size = new Size(211, 20);
            txtNovaSenha.TabIndex = 5;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl1.Appearance.ForeColor = Color.DarkOrange;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new Point(43, 81);
            labelControl1.Margin = new Padding(34, 15, 3, 3);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(68, 13);
            labelControl1.TabIndex = 4;
            labelControl1.Text = "Nova senha:";
            // 
            // txtConfirmarSenha
            // 
            txtConfirmarSenha.Location = new Point(43, 157);
            txtConfirmarSenha.Name = "txtConfirmarSenha";
            txtConfirmarSenha.Properties.MaxLength = 20;
            txtConfirmarSenha.Properties.UseSystemPasswordChar = true;
            txtConfirmarSenha.Size = new Size(211, 20);
            txtConfirmarSenha.TabIndex = 7;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl2.Appearance.ForeColor = Color.DarkOrange;
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Location = new Point(43, 138);
            labelControl2.Margin = new Padding(34, 15, 3, 3);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(122, 13);
            labelControl2.TabIndex = 6;
            labelControl2.Text = "Confirma nova senha:";
            // 
            // btnConfirmar
            // 
            btnConfirmar.Anchor = AnchorStyles.None;
            btnConfirmar.Appearance.BackColor = Color.FromArgb(192, 255, 192);
            btnConfirmar.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            btnConfirmar.Appearance.Options.UseBackColor = true;
            btnConfirmar.Appearance.Options.UseFont = true;
            btnConfirmar.ImageOptions.Image = Resources.apply_16x16;
            btnConfirmar.Location = new Point(90, 206);
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Size = new Size(130, 30);
            btnConfirmar.TabIndex = 8;
            btnConfirmar.Text = "CONFIRMAR";
            btnConfirmar.Click += new EventHandler(btnConfirmar_Click);
            // 
            // frmAlterarSenha
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.BackGroundCinza1920x1080;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(310, 248);
            Controls.Add(btnConfirmar);
            Controls.Add(txtConfirmarSenha);
            Controls.Add(labelControl2);
            Controls.Add(txtNovaSenha);
            Controls.Add(labelControl1);
            Controls.Add(txtSenhaAtual);
            Controls.Add(ilblNome);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAlterarSenha";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ALTERAR SENHA";
            Load += new EventHandler(frmAlterarSenha_Load);
            ((ISupportInitialize)txtSenhaAtual.Properties).EndInit();
            ((ISupportInitialize)txtNovaSenha.Properties).EndInit();
            ((ISupportInitialize)txtConfirmarSenha.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
