namespace Rennerio.WindowsForms.V2.Gerenciador.Movimentacoes
{
    partial class frmTelaPrincipal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTelaPrincipal));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnRelatorios = new DevExpress.XtraEditors.SimpleButton();
            this.btnPortariaVirtual = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdministrador = new DevExpress.XtraEditors.SimpleButton();
            this.btnSuporteTecnico = new DevExpress.XtraEditors.SimpleButton();
            this.btnGerenciarWeb = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeltaDGuard = new DevExpress.XtraEditors.SimpleButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmFerramentas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCalcularHexa = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMeuCondominioWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpPrincipal.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 6;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpPrincipal.Controls.Add(this.btnRelatorios, 4, 0);
            this.tlpPrincipal.Controls.Add(this.btnPortariaVirtual, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnAdministrador, 0, 2);
            this.tlpPrincipal.Controls.Add(this.btnSuporteTecnico, 2, 0);
            this.tlpPrincipal.Controls.Add(this.btnGerenciarWeb, 2, 2);
            this.tlpPrincipal.Controls.Add(this.btnDeltaDGuard, 4, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 24);
            this.tlpPrincipal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(784, 237);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnRelatorios
            // 
            this.btnRelatorios.AllowFocus = false;
            this.btnRelatorios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRelatorios.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnRelatorios.Appearance.Options.UseFont = true;
            this.tlpPrincipal.SetColumnSpan(this.btnRelatorios, 2);
            this.btnRelatorios.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Report_32x32;
            this.btnRelatorios.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnRelatorios.Location = new System.Drawing.Point(542, 23);
            this.btnRelatorios.Margin = new System.Windows.Forms.Padding(22, 23, 22, 23);
            this.btnRelatorios.Name = "btnRelatorios";
            this.tlpPrincipal.SetRowSpan(this.btnRelatorios, 2);
            this.btnRelatorios.Size = new System.Drawing.Size(220, 72);
            this.btnRelatorios.TabIndex = 5;
            this.btnRelatorios.Text = "RELATÓRIOS";
            this.btnRelatorios.Click += new System.EventHandler(this.btnRelatorios_Click);
            // 
            // btnPortariaVirtual
            // 
            this.btnPortariaVirtual.AllowFocus = false;
            this.btnPortariaVirtual.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPortariaVirtual.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnPortariaVirtual.Appearance.Options.UseFont = true;
            this.tlpPrincipal.SetColumnSpan(this.btnPortariaVirtual, 2);
            this.btnPortariaVirtual.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.bocontact_32x32;
            this.btnPortariaVirtual.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPortariaVirtual.Location = new System.Drawing.Point(22, 23);
            this.btnPortariaVirtual.Margin = new System.Windows.Forms.Padding(22, 23, 22, 23);
            this.btnPortariaVirtual.Name = "btnPortariaVirtual";
            this.tlpPrincipal.SetRowSpan(this.btnPortariaVirtual, 2);
            this.btnPortariaVirtual.Size = new System.Drawing.Size(216, 72);
            this.btnPortariaVirtual.TabIndex = 0;
            this.btnPortariaVirtual.Text = "PORTARIA VIRTUAL";
            this.btnPortariaVirtual.Click += new System.EventHandler(this.btnPortariaVirtual_Click);
            // 
            // btnAdministrador
            // 
            this.btnAdministrador.AllowFocus = false;
            this.btnAdministrador.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdministrador.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnAdministrador.Appearance.Options.UseFont = true;
            this.tlpPrincipal.SetColumnSpan(this.btnAdministrador, 2);
            this.btnAdministrador.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.bocontact2_32x32;
            this.btnAdministrador.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAdministrador.Location = new System.Drawing.Point(22, 141);
            this.btnAdministrador.Margin = new System.Windows.Forms.Padding(22, 23, 22, 23);
            this.btnAdministrador.Name = "btnAdministrador";
            this.btnAdministrador.Size = new System.Drawing.Size(216, 73);
            this.btnAdministrador.TabIndex = 2;
            this.btnAdministrador.Text = "ADMINISTRADOR";
            this.btnAdministrador.Click += new System.EventHandler(this.btnAdministrador_Click);
            // 
            // btnSuporteTecnico
            // 
            this.btnSuporteTecnico.AllowFocus = false;
            this.btnSuporteTecnico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSuporteTecnico.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnSuporteTecnico.Appearance.Options.UseFont = true;
            this.tlpPrincipal.SetColumnSpan(this.btnSuporteTecnico, 2);
            this.btnSuporteTecnico.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.boemployee_32x32;
            this.btnSuporteTecnico.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSuporteTecnico.Location = new System.Drawing.Point(282, 23);
            this.btnSuporteTecnico.Margin = new System.Windows.Forms.Padding(22, 23, 22, 23);
            this.btnSuporteTecnico.Name = "btnSuporteTecnico";
            this.tlpPrincipal.SetRowSpan(this.btnSuporteTecnico, 2);
            this.btnSuporteTecnico.Size = new System.Drawing.Size(216, 72);
            this.btnSuporteTecnico.TabIndex = 1;
            this.btnSuporteTecnico.Text = "SUPORTE TÉCNICO";
            this.btnSuporteTecnico.Click += new System.EventHandler(this.btnSuporteTecnico_Click);
            // 
            // btnGerenciarWeb
            // 
            this.btnGerenciarWeb.AllowFocus = false;
            this.btnGerenciarWeb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGerenciarWeb.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnGerenciarWeb.Appearance.Options.UseFont = true;
            this.tlpPrincipal.SetColumnSpan(this.btnGerenciarWeb, 2);
            this.btnGerenciarWeb.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.publish_32x32;
            this.btnGerenciarWeb.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnGerenciarWeb.Location = new System.Drawing.Point(282, 141);
            this.btnGerenciarWeb.Margin = new System.Windows.Forms.Padding(22, 23, 22, 23);
            this.btnGerenciarWeb.Name = "btnGerenciarWeb";
            this.btnGerenciarWeb.Size = new System.Drawing.Size(216, 73);
            this.btnGerenciarWeb.TabIndex = 4;
            this.btnGerenciarWeb.Text = "GERENCIAR WEB";
            this.btnGerenciarWeb.Click += new System.EventHandler(this.btnGerenciarWeb_Click);
            // 
            // btnDeltaDGuard
            // 
            this.btnDeltaDGuard.AllowFocus = false;
            this.btnDeltaDGuard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeltaDGuard.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnDeltaDGuard.Appearance.Options.UseFont = true;
            this.tlpPrincipal.SetColumnSpan(this.btnDeltaDGuard, 2);
            this.btnDeltaDGuard.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.video_32x32;
            this.btnDeltaDGuard.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDeltaDGuard.Location = new System.Drawing.Point(542, 141);
            this.btnDeltaDGuard.Margin = new System.Windows.Forms.Padding(22, 23, 22, 23);
            this.btnDeltaDGuard.Name = "btnDeltaDGuard";
            this.btnDeltaDGuard.Size = new System.Drawing.Size(220, 73);
            this.btnDeltaDGuard.TabIndex = 6;
            this.btnDeltaDGuard.Text = "IMAGENS";
            this.btnDeltaDGuard.Click += new System.EventHandler(this.btnDeltaDGuard_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFerramentas});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmFerramentas
            // 
            this.tsmFerramentas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCalcularHexa,
            this.tsmMeuCondominioWeb});
            this.tsmFerramentas.Name = "tsmFerramentas";
            this.tsmFerramentas.Size = new System.Drawing.Size(98, 20);
            this.tsmFerramentas.Text = "FERRAMENTAS";
            // 
            // tsmCalcularHexa
            // 
            this.tsmCalcularHexa.Name = "tsmCalcularHexa";
            this.tsmCalcularHexa.Size = new System.Drawing.Size(166, 22);
            this.tsmCalcularHexa.Text = "CALCULAR HEXA";
            this.tsmCalcularHexa.Click += new System.EventHandler(this.tsmCalcularHexa_Click);
            // 
            // tsmMeuCondominioWeb
            // 
            this.tsmMeuCondominioWeb.Name = "tsmMeuCondominioWeb";
            this.tsmMeuCondominioWeb.Size = new System.Drawing.Size(166, 22);
            this.tsmMeuCondominioWeb.Text = "MEU CONDOMINIO WEB";
            this.tsmMeuCondominioWeb.Click += new System.EventHandler(this.tsmMeuCondominioWeb_Click);
            // 
            // frmTelaPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 261);
            this.Controls.Add(this.tlpPrincipal);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTelaPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MANAGER";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTelaPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.frmTelaPrincipal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTelaPrincipal_KeyDown);
            this.tlpPrincipal.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnAdministrador;
        private DevExpress.XtraEditors.SimpleButton btnSuporteTecnico;
        private DevExpress.XtraEditors.SimpleButton btnPortariaVirtual;
        private DevExpress.XtraEditors.SimpleButton btnGerenciarWeb;
        private DevExpress.XtraEditors.SimpleButton btnRelatorios;
        private DevExpress.XtraEditors.SimpleButton btnDeltaDGuard;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmFerramentas;
        private System.Windows.Forms.ToolStripMenuItem tsmCalcularHexa;
        private System.Windows.Forms.ToolStripMenuItem tsmMeuCondominioWeb;
    }
}
