namespace Rennerio.WindowsForms.GerenciamentoCentral.Movimentacoes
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
            tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            btnRelatorios = new DevExpress.XtraEditors.SimpleButton();
            btnPortariaVirtual = new DevExpress.XtraEditors.SimpleButton();
            btnAdministrador = new DevExpress.XtraEditors.SimpleButton();
            btnSuporteTecnico = new DevExpress.XtraEditors.SimpleButton();
            btnGerenciarWeb = new DevExpress.XtraEditors.SimpleButton();
            btnDeltaDGuard = new DevExpress.XtraEditors.SimpleButton();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            tsmFerramentas = new System.Windows.Forms.ToolStripMenuItem();
            tsmCalcularHexa = new System.Windows.Forms.ToolStripMenuItem();
            tlpPrincipal.SuspendLayout();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.BackgroundImage = Properties.Resources.BackGroundCinza1920x1080;
            tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            tlpPrincipal.ColumnCount = 6;
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            tlpPrincipal.Controls.Add(btnRelatorios, 4, 0);
            tlpPrincipal.Controls.Add(btnPortariaVirtual, 0, 0);
            tlpPrincipal.Controls.Add(btnAdministrador, 0, 2);
            tlpPrincipal.Controls.Add(btnSuporteTecnico, 2, 0);
            tlpPrincipal.Controls.Add(btnGerenciarWeb, 2, 2);
            tlpPrincipal.Controls.Add(btnDeltaDGuard, 4, 2);
            tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpPrincipal.Location = new System.Drawing.Point(0, 24);
            tlpPrincipal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 3;
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpPrincipal.Size = new System.Drawing.Size(784, 237);
            tlpPrincipal.TabIndex = 0;
            // 
            // btnRelatorios
            // 
            btnRelatorios.AllowFocus = false;
            btnRelatorios.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btnRelatorios.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            btnRelatorios.Appearance.Options.UseFont = true;
            tlpPrincipal.SetColumnSpan(btnRelatorios, 2);
            btnRelatorios.ImageOptions.Image = Properties.Resources.Report_32x32;
            btnRelatorios.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnRelatorios.Location = new System.Drawing.Point(542, 23);
            btnRelatorios.Margin = new System.Windows.Forms.Padding(22, 23, 22, 23);
            btnRelatorios.Name = "btnRelatorios";
            tlpPrincipal.SetRowSpan(btnRelatorios, 2);
            btnRelatorios.Size = new System.Drawing.Size(220, 72);
            btnRelatorios.TabIndex = 5;
            btnRelatorios.Text = "RELATÓRIOS";
            btnRelatorios.Click += btnRelatorios_Click;
            // 
            // btnPortariaVirtual
            // 
            btnPortariaVirtual.AllowFocus = false;
            btnPortariaVirtual.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btnPortariaVirtual.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            btnPortariaVirtual.Appearance.Options.UseFont = true;
            tlpPrincipal.SetColumnSpan(btnPortariaVirtual, 2);
            btnPortariaVirtual.ImageOptions.Image = Properties.Resources.bocontact_32x32;
            btnPortariaVirtual.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnPortariaVirtual.Location = new System.Drawing.Point(22, 23);
            btnPortariaVirtual.Margin = new System.Windows.Forms.Padding(22, 23, 22, 23);
            btnPortariaVirtual.Name = "btnPortariaVirtual";
            tlpPrincipal.SetRowSpan(btnPortariaVirtual, 2);
            btnPortariaVirtual.Size = new System.Drawing.Size(216, 72);
            btnPortariaVirtual.TabIndex = 0;
            btnPortariaVirtual.Text = "PORTARIA VIRTUAL";
            btnPortariaVirtual.Click += btnPortariaVirtual_Click;
            // 
            // btnAdministrador
            // 
            btnAdministrador.AllowFocus = false;
            btnAdministrador.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btnAdministrador.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            btnAdministrador.Appearance.Options.UseFont = true;
            tlpPrincipal.SetColumnSpan(btnAdministrador, 2);
            btnAdministrador.ImageOptions.Image = Properties.Resources.bocontact2_32x32;
            btnAdministrador.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnAdministrador.Location = new System.Drawing.Point(22, 141);
            btnAdministrador.Margin = new System.Windows.Forms.Padding(22, 23, 22, 23);
            btnAdministrador.Name = "btnAdministrador";
            btnAdministrador.Size = new System.Drawing.Size(216, 73);
            btnAdministrador.TabIndex = 2;
            btnAdministrador.Text = "ADMINISTRADOR";
            btnAdministrador.Click += btnAdministrador_Click;
            // 
            // btnSuporteTecnico
            // 
            btnSuporteTecnico.AllowFocus = false;
            btnSuporteTecnico.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btnSuporteTecnico.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            btnSuporteTecnico.Appearance.Options.UseFont = true;
            tlpPrincipal.SetColumnSpan(btnSuporteTecnico, 2);
            btnSuporteTecnico.ImageOptions.Image = Properties.Resources.boemployee_32x32;
            btnSuporteTecnico.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnSuporteTecnico.Location = new System.Drawing.Point(282, 23);
            btnSuporteTecnico.Margin = new System.Windows.Forms.Padding(22, 23, 22, 23);
            btnSuporteTecnico.Name = "btnSuporteTecnico";
            tlpPrincipal.SetRowSpan(btnSuporteTecnico, 2);
            btnSuporteTecnico.Size = new System.Drawing.Size(216, 72);
            btnSuporteTecnico.TabIndex = 1;
            btnSuporteTecnico.Text = "SUPORTE TÉCNICO";
            btnSuporteTecnico.Click += btnSuporteTecnico_Click;
            // 
            // btnGerenciarWeb
            // 
            btnGerenciarWeb.AllowFocus = false;
            btnGerenciarWeb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btnGerenciarWeb.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            btnGerenciarWeb.Appearance.Options.UseFont = true;
            tlpPrincipal.SetColumnSpan(btnGerenciarWeb, 2);
            btnGerenciarWeb.ImageOptions.Image = Properties.Resources.publish_32x32;
            btnGerenciarWeb.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnGerenciarWeb.Location = new System.Drawing.Point(282, 141);
            btnGerenciarWeb.Margin = new System.Windows.Forms.Padding(22, 23, 22, 23);
            btnGerenciarWeb.Name = "btnGerenciarWeb";
            btnGerenciarWeb.Size = new System.Drawing.Size(216, 73);
            btnGerenciarWeb.TabIndex = 4;
            btnGerenciarWeb.Text = "GERENCIAR WEB";
            btnGerenciarWeb.Click += btnGerenciarWeb_Click;
            // 
            // btnDeltaDGuard
            // 
            btnDeltaDGuard.AllowFocus = false;
            btnDeltaDGuard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btnDeltaDGuard.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            btnDeltaDGuard.Appearance.Options.UseFont = true;
            tlpPrincipal.SetColumnSpan(btnDeltaDGuard, 2);
            btnDeltaDGuard.ImageOptions.Image = Properties.Resources.video_32x32;
            btnDeltaDGuard.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnDeltaDGuard.Location = new System.Drawing.Point(542, 141);
            btnDeltaDGuard.Margin = new System.Windows.Forms.Padding(22, 23, 22, 23);
            btnDeltaDGuard.Name = "btnDeltaDGuard";
            btnDeltaDGuard.Size = new System.Drawing.Size(220, 73);
            btnDeltaDGuard.TabIndex = 6;
            btnDeltaDGuard.Text = "IMAGENS";
            btnDeltaDGuard.Click += btnDeltaDGuard_Click;
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmFerramentas });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(784, 24);
            menuStrip1.TabIndex = 1;
            menuStrip1.Text = "menuStrip1";
            // 
            // tsmFerramentas
            // 
            tsmFerramentas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmCalcularHexa });
            tsmFerramentas.Name = "tsmFerramentas";
            tsmFerramentas.Size = new System.Drawing.Size(98, 20);
            tsmFerramentas.Text = "FERRAMENTAS";
            // 
            // tsmCalcularHexa
            // 
            tsmCalcularHexa.Name = "tsmCalcularHexa";
            tsmCalcularHexa.Size = new System.Drawing.Size(180, 22);
            tsmCalcularHexa.Text = "CALCULAR HEXA";
            tsmCalcularHexa.Click += tsmCalcularHexa_Click;
            // 
            // frmTelaPrincipal
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.DarkOrange;
            BackgroundImage = Properties.Resources.BackGround1920x1080;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(784, 261);
            Controls.Add(tlpPrincipal);
            Controls.Add(menuStrip1);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MainMenuStrip = menuStrip1;
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTelaPrincipal";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "MANAGER";
            FormClosing += frmTelaPrincipal_FormClosing;
            Load += frmTelaPrincipal_Load;
            KeyDown += frmTelaPrincipal_KeyDown;
            tlpPrincipal.ResumeLayout(false);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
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
    }
}
