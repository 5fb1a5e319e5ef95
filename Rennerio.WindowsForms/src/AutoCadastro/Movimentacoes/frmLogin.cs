/*
 * Checks a numeric access code typed into the password box. The trimmed text is parsed to an int
 * and the client is fetched with _negocios.RetornaCliente; only a found client with
 * UtilizaAutoCadastro set gets frmTelaPrincipal, opened modally with that code. Every rejection
 * shows the same "Senha incorreta" message. The layout is built in InitializeComponent.
 */
using Rennerio.Classes;
using Rennerio.Negocios;
using Rennerio.WindowsForms.Properties;
using Rennerio.View;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.AutoCadastro.Movimentacoes
{
    public class frmLogin : Form, ILoginView
    {
        /// <summary>
        /// Created with this form as its view; all client lookups go through it.
        /// </summary>
        private LoginNegocios _negocios;

        public frmLogin()
        {
            InitializeComponent();
            _negocios = new LoginNegocios(this);
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty or spaces-only input is rejected before parsing.
                if (txtSenha.Text.Trim().Length > 0)
                {
                    try
                    {
                        // MaxLength of 5 caps the input, so digits alone always fit an int (at
                        // most 99999); letters throw FormatException, and both parse errors lead
                        // to the same message.
                        int codigo = Convert.ToInt32(txtSenha.Text.Trim());

                        PRT_ClienteDTO cliente = _negocios.RetornaCliente(codigo);

                        if (cliente != null)
                        {
                            // A known client without self-registration gets the same message as an
                            // unknown code.
                            if (cliente.UtilizaAutoCadastro)
                            {
                                using (frmTelaPrincipal frmTela = new frmTelaPrincipal(codigo))
                                {
                                    frmTela.ShowDialog();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Senha incorreta");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Senha incorreta");
                        }

                    }
                    catch (FormatException)
                    {
                        //Reaproveita a mensagem acima
                        MessageBox.Show("Senha incorreta");
                    }
                    catch (OverflowException)
                    {
                        //Reaproveita a mensagem acima
                        MessageBox.Show("Senha incorreta");
                    }
                    catch (Exception ex)
                    {
                        // Other errors, such as ones from the client lookup, show their own text.
                        MessageBox.Show(ex.Message);
                    }

                }
                else
                {
                    MessageBox.Show("Senha incorreta");
                }


            }
            catch (Exception)
            {

            }
        }

        private void txtSenha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the same path as clicking ENTRAR.
                btnEntrar_Click(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLogin));
            this.pnlPrincipal = new Panel();
            this.tlpLogin = new TableLayoutPanel();
            this.btnEntrar = new DevExpress.XtraEditors.SimpleButton();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblSenha = new Label();
            this.lblMensagem = new Label();
            this.pbxLogo = new PictureBox();
            this.pnlPrincipal.SuspendLayout();
            this.tlpLogin.SuspendLayout();
            ((ISupportInitialize)this.txtSenha.Properties).BeginInit();
            ((ISupportInitialize)this.pbxLogo).BeginInit();
            this.SuspendLayout();

            //----------------------------
            // pnlPrincipal
            //----------------------------

            this.pnlPrincipal.Anchor = AnchorStyles.None;
            this.pnlPrincipal.BackColor = Color.Transparent;
            this.pnlPrincipal.BackgroundImageLayout = ImageLayout.None;
            this.pnlPrincipal.Controls.Add(this.tlpLogin);
            this.pnlPrincipal.Location = new Point(297, 214);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new Size(352, 179);
            this.pnlPrincipal.TabIndex = 4;

            //----------------------------
            // tlpLogin
            //----------------------------

            this.tlpLogin.BackColor = SystemColors.ControlDarkDark;
            this.tlpLogin.BackgroundImage = Resources.BackGroundCinza1920x1080;
            this.tlpLogin.BackgroundImageLayout = ImageLayout.Stretch;
            this.tlpLogin.ColumnCount = 4;
            this.tlpLogin.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpLogin.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpLogin.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpLogin.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpLogin.Controls.Add(this.btnEntrar, 0, 3);
            this.tlpLogin.Controls.Add(this.txtSenha, 1, 1);
            this.tlpLogin.Controls.Add(this.lblSenha, 0, 1);
            this.tlpLogin.Controls.Add(this.lblMensagem, 0, 2);
            this.tlpLogin.Dock = DockStyle.Fill;
            this.tlpLogin.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tlpLogin.ForeColor = SystemColors.ControlLight;
            this.tlpLogin.Location = new Point(0, 0);
            this.tlpLogin.Name = "tlpLogin";
            this.tlpLogin.RowCount = 4;
            this.tlpLogin.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpLogin.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpLogin.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpLogin.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpLogin.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpLogin.Size = new Size(352, 179);
            this.tlpLogin.TabIndex = 0;

            //----------------------------
            // btnEntrar
            //----------------------------

            this.btnEntrar.Anchor = AnchorStyles.None;
            this.btnEntrar.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.btnEntrar.Appearance.ForeColor = SystemColors.ControlLightLight;
            this.btnEntrar.Appearance.Options.UseFont = true;
            this.btnEntrar.Appearance.Options.UseForeColor = true;
            this.tlpLogin.SetColumnSpan(this.btnEntrar, 4);
            this.btnEntrar.Image = Resources.Apply_16x16;
            this.btnEntrar.Location = new Point(101, 141);
            this.btnEntrar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnEntrar.Name = "btnEntrar";
            this.btnEntrar.Size = new Size(150, 29);
            this.btnEntrar.TabIndex = 5;
            this.btnEntrar.Text = "ENTRAR";
            this.btnEntrar.Click += btnEntrar_Click;

            //----------------------------
            // txtSenha
            //----------------------------

            this.txtSenha.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.tlpLogin.SetColumnSpan(this.txtSenha, 3);
            this.txtSenha.Location = new Point(91, 56);
            this.txtSenha.Margin = new Padding(3, 3, 25, 3);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Properties.MaxLength = 5;
            this.txtSenha.Properties.PasswordChar = '*';
            this.txtSenha.Size = new Size(236, 20);
            this.txtSenha.TabIndex = 3;
            this.txtSenha.KeyDown += txtSenha_KeyDown;

            //----------------------------
            // lblSenha
            //----------------------------

            this.lblSenha.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.lblSenha.BackColor = Color.Transparent;
            this.lblSenha.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSenha.ForeColor = SystemColors.ControlLight;
            this.lblSenha.Location = new Point(3, 54);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new Size(82, 23);
            this.lblSenha.TabIndex = 2;
            this.lblSenha.Text = "SENHA:";
            this.lblSenha.TextAlign = ContentAlignment.MiddleRight;

            //----------------------------
            // lblMensagem
            //----------------------------

            this.lblMensagem.BackColor = Color.Transparent;
            this.tlpLogin.SetColumnSpan(this.lblMensagem, 4);
            this.lblMensagem.Dock = DockStyle.Fill;
            this.lblMensagem.Location = new Point(3, 91);
            this.lblMensagem.Margin = new Padding(3);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new Size(346, 38);
            this.lblMensagem.TabIndex = 4;
            this.lblMensagem.TextAlign = ContentAlignment.MiddleCenter;

            //----------------------------
            // pbxLogo
            //----------------------------            

            this.pbxLogo.Anchor = AnchorStyles.None;
            this.pbxLogo.BackColor = Color.Transparent;
            this.pbxLogo.BackgroundImage = Resources.BackGroundCinza1920x1080;
            this.pbxLogo.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbxLogo.Image = Rennerio.WindowsForms.Properties.Resources.LogoRennerio562x154;
            this.pbxLogo.Location = new Point(297, 120);
            this.pbxLogo.Name = "pbxLogo";
            this.pbxLogo.Size = new Size(352, 88);
            this.pbxLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbxLogo.TabIndex = 3;
            this.pbxLogo.TabStop = false;

            //----------------------------
            // frmLogin
            //----------------------------

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Resources.BackGround1920x1080;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(947, 513);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.pbxLogo);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.pnlPrincipal.ResumeLayout(false);
            this.tlpLogin.ResumeLayout(false);
            ((ISupportInitialize)this.txtSenha.Properties).EndInit();
            ((ISupportInitialize)this.pbxLogo).EndInit();
            this.ResumeLayout(false);
        }

        #region Componentes

        private Panel pnlPrincipal;
        private TableLayoutPanel tlpLogin;
        private DevExpress.XtraEditors.SimpleButton btnEntrar;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private Label lblSenha;
        private Label lblMensagem;
        private PictureBox pbxLogo;
        /// <summary>
        /// Stays null in InitializeComponent, so Dispose skips it.
        /// </summary>
        private IContainer components = null;


        #endregion Componentes

    }
}
