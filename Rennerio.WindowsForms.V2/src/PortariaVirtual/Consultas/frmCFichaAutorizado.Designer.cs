namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    partial class frmCFichaAutorizado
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCFichaAutorizado));
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.lblContraSenha = new DevExpress.XtraEditors.LabelControl();
            this.lblResposta3 = new DevExpress.XtraEditors.LabelControl();
            this.lblPergunta3 = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusAcesso = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pbxImagem = new System.Windows.Forms.PictureBox();
            this.lblResposta2 = new DevExpress.XtraEditors.LabelControl();
            this.lblPergunta2 = new DevExpress.XtraEditors.LabelControl();
            this.lblResposta1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPergunta1 = new DevExpress.XtraEditors.LabelControl();
            this.artxtRG = new DevExpress.XtraEditors.TextEdit();
            this.arlblRG = new DevExpress.XtraEditors.LabelControl();
            this.artxtCPF = new DevExpress.XtraEditors.TextEdit();
            this.arlblCPF = new DevExpress.XtraEditors.LabelControl();
            this.arbtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.artxtEmail = new DevExpress.XtraEditors.TextEdit();
            this.arlblEmail = new DevExpress.XtraEditors.LabelControl();
            this.artxtNome = new DevExpress.XtraEditors.TextEdit();
            this.arlblNome = new DevExpress.XtraEditors.LabelControl();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtCPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtNome.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPrincipal.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.pnlPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPrincipal.Controls.Add(this.lblContraSenha);
            this.pnlPrincipal.Controls.Add(this.lblResposta3);
            this.pnlPrincipal.Controls.Add(this.lblPergunta3);
            this.pnlPrincipal.Controls.Add(this.lblStatusAcesso);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.pbxImagem);
            this.pnlPrincipal.Controls.Add(this.lblResposta2);
            this.pnlPrincipal.Controls.Add(this.lblPergunta2);
            this.pnlPrincipal.Controls.Add(this.lblResposta1);
            this.pnlPrincipal.Controls.Add(this.lblPergunta1);
            this.pnlPrincipal.Controls.Add(this.artxtRG);
            this.pnlPrincipal.Controls.Add(this.arlblRG);
            this.pnlPrincipal.Controls.Add(this.artxtCPF);
            this.pnlPrincipal.Controls.Add(this.arlblCPF);
            this.pnlPrincipal.Controls.Add(this.arbtnOk);
            this.pnlPrincipal.Controls.Add(this.artxtEmail);
            this.pnlPrincipal.Controls.Add(this.arlblEmail);
            this.pnlPrincipal.Controls.Add(this.artxtNome);
            this.pnlPrincipal.Controls.Add(this.arlblNome);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 12);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(623, 344);
            this.pnlPrincipal.TabIndex = 1;
            // 
            // lblResposta3
            // 
            this.lblResposta3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblResposta3.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblResposta3.Location = new System.Drawing.Point(28, 248);
            this.lblResposta3.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.lblResposta3.Name = "lblResposta3";
            this.lblResposta3.Size = new System.Drawing.Size(66, 13);
            this.lblResposta3.TabIndex = 109;
            this.lblResposta3.Text = "Resposta 2:";
            // 
            // lblPergunta3
            // 
            this.lblPergunta3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPergunta3.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblPergunta3.Location = new System.Drawing.Point(30, 220);
            this.lblPergunta3.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.lblPergunta3.Name = "lblPergunta3";
            this.lblPergunta3.Size = new System.Drawing.Size(259, 13);
            this.lblPergunta3.TabIndex = 108;
            this.lblPergunta3.Text = "Pergunta 2: Qual é a cor que você mais gosta?";
            // 
            // lblStatusAcesso
            // 
            this.lblStatusAcesso.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblStatusAcesso.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblStatusAcesso.Location = new System.Drawing.Point(439, 43);
            this.lblStatusAcesso.Name = "lblStatusAcesso";
            this.lblStatusAcesso.Size = new System.Drawing.Size(120, 18);
            this.lblStatusAcesso.TabIndex = 107;
            this.lblStatusAcesso.Text = "                              ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelControl1.Location = new System.Drawing.Point(439, 24);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(82, 13);
            this.labelControl1.TabIndex = 106;
            this.labelControl1.Text = "Acesso status:";
            // 
            // pbxImagem
            // 
            this.pbxImagem.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Person;
            this.pbxImagem.Location = new System.Drawing.Point(439, 67);
            this.pbxImagem.Name = "pbxImagem";
            this.pbxImagem.Size = new System.Drawing.Size(164, 201);
            this.pbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxImagem.TabIndex = 105;
            this.pbxImagem.TabStop = false;
            // 
            // lblResposta2
            // 
            this.lblResposta2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblResposta2.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblResposta2.Location = new System.Drawing.Point(26, 192);
            this.lblResposta2.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.lblResposta2.Name = "lblResposta2";
            this.lblResposta2.Size = new System.Drawing.Size(66, 13);
            this.lblResposta2.TabIndex = 104;
            this.lblResposta2.Text = "Resposta 2:";
            // 
            // lblPergunta2
            // 
            this.lblPergunta2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPergunta2.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblPergunta2.Location = new System.Drawing.Point(28, 164);
            this.lblPergunta2.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.lblPergunta2.Name = "lblPergunta2";
            this.lblPergunta2.Size = new System.Drawing.Size(259, 13);
            this.lblPergunta2.TabIndex = 103;
            this.lblPergunta2.Text = "Pergunta 2: Qual é a cor que você mais gosta?";
            // 
            // lblResposta1
            // 
            this.lblResposta1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblResposta1.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblResposta1.Location = new System.Drawing.Point(26, 136);
            this.lblResposta1.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.lblResposta1.Name = "lblResposta1";
            this.lblResposta1.Size = new System.Drawing.Size(66, 13);
            this.lblResposta1.TabIndex = 102;
            this.lblResposta1.Text = "Resposta 1:";
            // 
            // lblPergunta1
            // 
            this.lblPergunta1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPergunta1.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblPergunta1.Location = new System.Drawing.Point(28, 108);
            this.lblPergunta1.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.lblPergunta1.Name = "lblPergunta1";
            this.lblPergunta1.Size = new System.Drawing.Size(343, 13);
            this.lblPergunta1.TabIndex = 101;
            this.lblPergunta1.Text = "Pergunta 1:  Qual o animal da natureza que você mais gosta?";
            // 
            // artxtRG
            // 
            this.artxtRG.Location = new System.Drawing.Point(195, 73);
            this.artxtRG.Name = "artxtRG";
            this.artxtRG.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.artxtRG.Properties.MaxLength = 20;
            this.artxtRG.Properties.ReadOnly = true;
            this.artxtRG.Size = new System.Drawing.Size(90, 20);
            this.artxtRG.TabIndex = 99;
            // 
            // arlblRG
            // 
            this.arlblRG.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.arlblRG.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.arlblRG.Location = new System.Drawing.Point(170, 76);
            this.arlblRG.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.arlblRG.Name = "arlblRG";
            this.arlblRG.Size = new System.Drawing.Size(19, 13);
            this.arlblRG.TabIndex = 98;
            this.arlblRG.Text = "RG:";
            // 
            // artxtCPF
            // 
            this.artxtCPF.Location = new System.Drawing.Point(67, 73);
            this.artxtCPF.Name = "artxtCPF";
            this.artxtCPF.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.artxtCPF.Properties.MaxLength = 20;
            this.artxtCPF.Properties.ReadOnly = true;
            this.artxtCPF.Size = new System.Drawing.Size(90, 20);
            this.artxtCPF.TabIndex = 97;
            // 
            // arlblCPF
            // 
            this.arlblCPF.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.arlblCPF.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.arlblCPF.Location = new System.Drawing.Point(38, 76);
            this.arlblCPF.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.arlblCPF.Name = "arlblCPF";
            this.arlblCPF.Size = new System.Drawing.Size(23, 13);
            this.arlblCPF.TabIndex = 96;
            this.arlblCPF.Text = "CPF:";
            // 
            // arbtnOk
            // 
            this.arbtnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.arbtnOk.Appearance.Options.UseFont = true;
            this.arbtnOk.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.arbtnOk.Location = new System.Drawing.Point(251, 316);
            this.arbtnOk.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.arbtnOk.Name = "arbtnOk";
            this.arbtnOk.Size = new System.Drawing.Size(120, 25);
            this.arbtnOk.TabIndex = 94;
            this.arbtnOk.Text = "OK";
            this.arbtnOk.Click += new System.EventHandler(this.arbtnOk_Click);
            // 
            // artxtEmail
            // 
            this.artxtEmail.Location = new System.Drawing.Point(67, 47);
            this.artxtEmail.Name = "artxtEmail";
            this.artxtEmail.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.artxtEmail.Properties.MaxLength = 50;
            this.artxtEmail.Properties.ReadOnly = true;
            this.artxtEmail.Size = new System.Drawing.Size(354, 20);
            this.artxtEmail.TabIndex = 81;
            // 
            // arlblEmail
            // 
            this.arlblEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.arlblEmail.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.arlblEmail.Location = new System.Drawing.Point(28, 52);
            this.arlblEmail.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.arlblEmail.Name = "arlblEmail";
            this.arlblEmail.Size = new System.Drawing.Size(33, 13);
            this.arlblEmail.TabIndex = 80;
            this.arlblEmail.Text = "Email:";
            // 
            // artxtNome
            // 
            this.artxtNome.Location = new System.Drawing.Point(67, 21);
            this.artxtNome.Name = "artxtNome";
            this.artxtNome.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.artxtNome.Properties.MaxLength = 70;
            this.artxtNome.Properties.ReadOnly = true;
            this.artxtNome.Size = new System.Drawing.Size(354, 20);
            this.artxtNome.TabIndex = 79;
            // 
            // arlblNome
            // 
            this.arlblNome.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.arlblNome.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.arlblNome.Location = new System.Drawing.Point(26, 24);
            this.arlblNome.Margin = new System.Windows.Forms.Padding(34, 15, 3, 3);
            this.arlblNome.Name = "arlblNome";
            this.arlblNome.Size = new System.Drawing.Size(35, 13);
            this.arlblNome.TabIndex = 78;
            this.arlblNome.Text = "Nome:";
            // 
            // lblContraSenha
            // 
            this.lblContraSenha.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblContraSenha.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblContraSenha.Location = new System.Drawing.Point(30, 276);
            this.lblContraSenha.Margin = new System.Windows.Forms.Padding(10, 12, 3, 3);
            this.lblContraSenha.Name = "lblContraSenha";
            this.lblContraSenha.Size = new System.Drawing.Size(0, 13);
            this.lblContraSenha.TabIndex = 110;
            // 
            // frmCFichaAutorizado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(647, 368);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCFichaAutorizado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FICHA AUTORIZADO";
            this.Load += new System.EventHandler(this.frmCFichaAutorizado_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtCPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.artxtNome.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblResposta3;
        private DevExpress.XtraEditors.LabelControl lblPergunta3;
        private DevExpress.XtraEditors.LabelControl lblStatusAcesso;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.PictureBox pbxImagem;
        private DevExpress.XtraEditors.LabelControl lblResposta2;
        private DevExpress.XtraEditors.LabelControl lblPergunta2;
        private DevExpress.XtraEditors.LabelControl lblResposta1;
        private DevExpress.XtraEditors.LabelControl lblPergunta1;
        private DevExpress.XtraEditors.TextEdit artxtRG;
        private DevExpress.XtraEditors.LabelControl arlblRG;
        private DevExpress.XtraEditors.TextEdit artxtCPF;
        private DevExpress.XtraEditors.LabelControl arlblCPF;
        private DevExpress.XtraEditors.SimpleButton arbtnOk;
        private DevExpress.XtraEditors.TextEdit artxtEmail;
        private DevExpress.XtraEditors.LabelControl arlblEmail;
        private DevExpress.XtraEditors.TextEdit artxtNome;
        private DevExpress.XtraEditors.LabelControl arlblNome;
        private DevExpress.XtraEditors.LabelControl lblContraSenha;
    }
}
