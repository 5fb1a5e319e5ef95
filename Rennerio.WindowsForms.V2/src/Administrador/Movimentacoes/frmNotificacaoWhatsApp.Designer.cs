namespace Rennerio.WindowsForms.V2.Administrador.Movimentacoes
{
    partial class frmNotificacaoWhatsApp
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNotificacaoWhatsApp));
            this.txtNomeEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.txtNumeroWhatsApp = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroWhatsApp = new DevExpress.XtraEditors.LabelControl();
            this.btnCarregarQrCode = new DevExpress.XtraEditors.SimpleButton();
            this.ckHabilitarWhatsapp = new DevExpress.XtraEditors.CheckEdit();
            this.btnConfirmarVinculo = new DevExpress.XtraEditors.SimpleButton();
            this.pbQrCode = new DevExpress.XtraEditors.PictureEdit();
            this.QrCodeTimer = new System.Windows.Forms.Timer(this.components);
            this.lblTempoExibicao = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroWhatsApp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckHabilitarWhatsapp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQrCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNomeEmpresa
            // 
            this.txtNomeEmpresa.Location = new System.Drawing.Point(43, 72);
            this.txtNomeEmpresa.Name = "txtNomeEmpresa";
            this.txtNomeEmpresa.Properties.MaxLength = 20;
            this.txtNomeEmpresa.Size = new System.Drawing.Size(286, 20);
            this.txtNomeEmpresa.TabIndex = 3;
            // 
            // lblNomeEmpresa
            // 
            this.lblNomeEmpresa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblNomeEmpresa.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblNomeEmpresa.Appearance.Options.UseFont = true;
            this.lblNomeEmpresa.Appearance.Options.UseForeColor = true;
            this.lblNomeEmpresa.Location = new System.Drawing.Point(43, 53);
            this.lblNomeEmpresa.Margin = new System.Windows.Forms.Padding(34, 15, 3, 3);
            this.lblNomeEmpresa.Name = "lblNomeEmpresa";
            this.lblNomeEmpresa.Size = new System.Drawing.Size(87, 13);
            this.lblNomeEmpresa.TabIndex = 2;
            this.lblNomeEmpresa.Text = "Nome Empresa:";
            // 
            // txtNumeroWhatsApp
            // 
            this.txtNumeroWhatsApp.Location = new System.Drawing.Point(43, 129);
            this.txtNumeroWhatsApp.Name = "txtNumeroWhatsApp";
            this.txtNumeroWhatsApp.Properties.MaxLength = 20;
            this.txtNumeroWhatsApp.Size = new System.Drawing.Size(286, 20);
            this.txtNumeroWhatsApp.TabIndex = 5;
            // 
            // lblNumeroWhatsApp
            // 
            this.lblNumeroWhatsApp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblNumeroWhatsApp.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblNumeroWhatsApp.Appearance.Options.UseFont = true;
            this.lblNumeroWhatsApp.Appearance.Options.UseForeColor = true;
            this.lblNumeroWhatsApp.Location = new System.Drawing.Point(43, 110);
            this.lblNumeroWhatsApp.Margin = new System.Windows.Forms.Padding(34, 15, 3, 3);
            this.lblNumeroWhatsApp.Name = "lblNumeroWhatsApp";
            this.lblNumeroWhatsApp.Size = new System.Drawing.Size(108, 13);
            this.lblNumeroWhatsApp.TabIndex = 4;
            this.lblNumeroWhatsApp.Text = "Número WhatsApp:";
            // 
            // btnCarregarQrCode
            // 
            this.btnCarregarQrCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCarregarQrCode.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.btnCarregarQrCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCarregarQrCode.Appearance.Options.UseBackColor = true;
            this.btnCarregarQrCode.Appearance.Options.UseFont = true;
            this.btnCarregarQrCode.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.Recurrence_16x16;
            this.btnCarregarQrCode.Location = new System.Drawing.Point(43, 165);
            this.btnCarregarQrCode.Name = "btnCarregarQrCode";
            this.btnCarregarQrCode.Size = new System.Drawing.Size(286, 30);
            this.btnCarregarQrCode.TabIndex = 8;
            this.btnCarregarQrCode.Text = "CARREGAR QR CODE";
            this.btnCarregarQrCode.Click += new System.EventHandler(this.btnCarregarQrCode_Click);
            // 
            // ckHabilitarWhatsapp
            // 
            this.ckHabilitarWhatsapp.Location = new System.Drawing.Point(43, 15);
            this.ckHabilitarWhatsapp.Name = "ckHabilitarWhatsapp";
            this.ckHabilitarWhatsapp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckHabilitarWhatsapp.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.ckHabilitarWhatsapp.Properties.Appearance.Options.UseFont = true;
            this.ckHabilitarWhatsapp.Properties.Appearance.Options.UseForeColor = true;
            this.ckHabilitarWhatsapp.Properties.Caption = "Habilitar WhatsApp";
            this.ckHabilitarWhatsapp.Size = new System.Drawing.Size(135, 20);
            this.ckHabilitarWhatsapp.TabIndex = 9;
            this.ckHabilitarWhatsapp.CheckedChanged += new System.EventHandler(this.ckHabilitarWhatsapp_CheckedChanged);
            // 
            // btnConfirmarVinculo
            // 
            this.btnConfirmarVinculo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnConfirmarVinculo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnConfirmarVinculo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnConfirmarVinculo.Appearance.Options.UseBackColor = true;
            this.btnConfirmarVinculo.Appearance.Options.UseFont = true;
            this.btnConfirmarVinculo.ImageOptions.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.apply_16x16;
            this.btnConfirmarVinculo.Location = new System.Drawing.Point(43, 494);
            this.btnConfirmarVinculo.Name = "btnConfirmarVinculo";
            this.btnConfirmarVinculo.Size = new System.Drawing.Size(286, 30);
            this.btnConfirmarVinculo.TabIndex = 10;
            this.btnConfirmarVinculo.Text = "CONFIRMAR VÍNCULO";
            this.btnConfirmarVinculo.Click += new System.EventHandler(this.btnConfirmarVinculo_Click);
            // 
            // pbQrCode
            // 
            this.pbQrCode.Location = new System.Drawing.Point(43, 201);
            this.pbQrCode.Name = "pbQrCode";
            this.pbQrCode.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pbQrCode.Size = new System.Drawing.Size(286, 261);
            this.pbQrCode.TabIndex = 11;
            // 
            // QrCodeTimer
            // 
            this.QrCodeTimer.Interval = 1000;
            this.QrCodeTimer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // lblTempoExibicao
            // 
            this.lblTempoExibicao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTempoExibicao.Appearance.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblTempoExibicao.Appearance.Options.UseFont = true;
            this.lblTempoExibicao.Appearance.Options.UseForeColor = true;
            this.lblTempoExibicao.Location = new System.Drawing.Point(43, 468);
            this.lblTempoExibicao.Name = "lblTempoExibicao";
            this.lblTempoExibicao.Size = new System.Drawing.Size(0, 13);
            this.lblTempoExibicao.TabIndex = 12;
            // 
            // frmNotificacaoWhatsApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(368, 536);
            this.Controls.Add(this.lblTempoExibicao);
            this.Controls.Add(this.pbQrCode);
            this.Controls.Add(this.btnConfirmarVinculo);
            this.Controls.Add(this.ckHabilitarWhatsapp);
            this.Controls.Add(this.btnCarregarQrCode);
            this.Controls.Add(this.txtNumeroWhatsApp);
            this.Controls.Add(this.lblNumeroWhatsApp);
            this.Controls.Add(this.txtNomeEmpresa);
            this.Controls.Add(this.lblNomeEmpresa);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNotificacaoWhatsApp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NOTIFICAÇÃO WHATSAPP";
            this.Load += new System.EventHandler(this.frmNotificacaoWhatsApp_Load);
            this.Shown += new System.EventHandler(this.frmNotificacaoWhatsApp_Shown_1);
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroWhatsApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckHabilitarWhatsapp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQrCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.TextEdit txtNomeEmpresa;
        private DevExpress.XtraEditors.LabelControl lblNomeEmpresa;
        private DevExpress.XtraEditors.TextEdit txtNumeroWhatsApp;
        private DevExpress.XtraEditors.LabelControl lblNumeroWhatsApp;
        private DevExpress.XtraEditors.SimpleButton btnCarregarQrCode;
        private DevExpress.XtraEditors.CheckEdit ckHabilitarWhatsapp;
        private DevExpress.XtraEditors.SimpleButton btnConfirmarVinculo;
        private DevExpress.XtraEditors.PictureEdit pbQrCode;
        private System.Windows.Forms.Timer QrCodeTimer;
        private DevExpress.XtraEditors.LabelControl lblTempoExibicao;
    }
}
