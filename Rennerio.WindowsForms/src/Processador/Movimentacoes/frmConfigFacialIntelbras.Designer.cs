namespace Rennerio.WindowsForms.Processador.Movimentacoes {
    partial class frmConfigFacialIntelbras {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigFacialIntelbras));
            this.XtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.XtpSetup = new DevExpress.XtraTab.XtraTabPage();
            this.btnSetaConfiguracoes = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.XtcPrincipal)).BeginInit();
            this.XtcPrincipal.SuspendLayout();
            this.XtpSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // XtcPrincipal
            // 
            this.XtcPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.XtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.XtcPrincipal.Location = new System.Drawing.Point(12, 12);
            this.XtcPrincipal.Name = "XtcPrincipal";
            this.XtcPrincipal.SelectedTabPage = this.XtpSetup;
            this.XtcPrincipal.Size = new System.Drawing.Size(914, 602);
            this.XtcPrincipal.TabIndex = 3;
            this.XtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.XtpSetup});
            // 
            // XtpSetup
            // 
            this.XtpSetup.Controls.Add(this.btnSetaConfiguracoes);
            this.XtpSetup.Name = "XtpSetup";
            this.XtpSetup.Size = new System.Drawing.Size(912, 577);
            this.XtpSetup.Text = "SETUP";
            // 
            // btnSetaConfiguracoes
            // 
            this.btnSetaConfiguracoes.Location = new System.Drawing.Point(22, 51);
            this.btnSetaConfiguracoes.Name = "btnSetaConfiguracoes";
            this.btnSetaConfiguracoes.Size = new System.Drawing.Size(848, 23);
            this.btnSetaConfiguracoes.TabIndex = 5;
            this.btnSetaConfiguracoes.Text = "Seta configuração";
            this.btnSetaConfiguracoes.Click += new System.EventHandler(this.btnSetaConfiguracoes_Click);
            // 
            // frmConfigFacialIntelbras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 626);
            this.Controls.Add(this.XtcPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConfigFacialIntelbras";
            this.Text = "CONFIGURAR FACIAL INTELBRAS";
            ((System.ComponentModel.ISupportInitialize)(this.XtcPrincipal)).EndInit();
            this.XtcPrincipal.ResumeLayout(false);
            this.XtpSetup.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl XtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage XtpSetup;
        private DevExpress.XtraEditors.SimpleButton btnSetaConfiguracoes;
    }
}
