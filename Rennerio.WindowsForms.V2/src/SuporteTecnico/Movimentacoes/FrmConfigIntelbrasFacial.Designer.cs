namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    partial class frmConfigIntelbrasFacial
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
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpSetup = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnDefinirServidor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPortaAPI = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtHostAPI = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnAtualizaDataHora = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbrirWeb = new DevExpress.XtraEditors.SimpleButton();
            this.btnReniciarEquipamento = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaAPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostAPI.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(5, 2);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpSetup;
            this.xtcPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Size = new System.Drawing.Size(792, 289);
            this.xtcPrincipal.TabIndex = 1;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpSetup});
            // 
            // xtpSetup
            // 
            this.xtpSetup.Controls.Add(this.panelControl1);
            this.xtpSetup.Controls.Add(this.btnAtualizaDataHora);
            this.xtpSetup.Controls.Add(this.btnAbrirWeb);
            this.xtpSetup.Controls.Add(this.btnReniciarEquipamento);
            this.xtpSetup.Name = "xtpSetup";
            this.xtpSetup.Size = new System.Drawing.Size(790, 264);
            this.xtpSetup.Text = "SETUP";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnDefinirServidor);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtPortaAPI);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtHostAPI);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Location = new System.Drawing.Point(419, 24);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(316, 119);
            this.panelControl1.TabIndex = 10;
            // 
            // btnDefinirServidor
            // 
            this.btnDefinirServidor.AllowFocus = false;
            this.btnDefinirServidor.Location = new System.Drawing.Point(15, 68);
            this.btnDefinirServidor.Name = "btnDefinirServidor";
            this.btnDefinirServidor.Size = new System.Drawing.Size(287, 46);
            this.btnDefinirServidor.TabIndex = 2;
            this.btnDefinirServidor.Text = "DEFINIR SERVIDOR";
            this.btnDefinirServidor.Click += new System.EventHandler(this.btnDefinirServidor_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(136, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "CONFIGURAÇÃO SERVIDOR";
            // 
            // txtPortaAPI
            // 
            this.txtPortaAPI.Location = new System.Drawing.Point(227, 32);
            this.txtPortaAPI.Name = "txtPortaAPI";
            this.txtPortaAPI.Size = new System.Drawing.Size(75, 20);
            this.txtPortaAPI.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(25, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Host ";
            // 
            // txtHostAPI
            // 
            this.txtHostAPI.Location = new System.Drawing.Point(46, 32);
            this.txtHostAPI.Name = "txtHostAPI";
            this.txtHostAPI.Size = new System.Drawing.Size(134, 20);
            this.txtHostAPI.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(195, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(26, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Porta";
            // 
            // btnAtualizaDataHora
            // 
            this.btnAtualizaDataHora.Location = new System.Drawing.Point(33, 158);
            this.btnAtualizaDataHora.Name = "btnAtualizaDataHora";
            this.btnAtualizaDataHora.Size = new System.Drawing.Size(200, 67);
            this.btnAtualizaDataHora.TabIndex = 4;
            this.btnAtualizaDataHora.Text = "ATUALIZAR DATA / HORA";
            this.btnAtualizaDataHora.Click += new System.EventHandler(this.btnAtualizaDataHora_Click);
            // 
            // btnAbrirWeb
            // 
            this.btnAbrirWeb.AllowFocus = false;
            this.btnAbrirWeb.Location = new System.Drawing.Point(33, 91);
            this.btnAbrirWeb.Name = "btnAbrirWeb";
            this.btnAbrirWeb.Size = new System.Drawing.Size(200, 61);
            this.btnAbrirWeb.TabIndex = 3;
            this.btnAbrirWeb.Text = "ABRIR PAGINA WEB";
            this.btnAbrirWeb.Click += new System.EventHandler(this.btnAbrirWeb_Click);
            // 
            // btnReniciarEquipamento
            // 
            this.btnReniciarEquipamento.AllowFocus = false;
            this.btnReniciarEquipamento.Enabled = false;
            this.btnReniciarEquipamento.Location = new System.Drawing.Point(33, 24);
            this.btnReniciarEquipamento.Name = "btnReniciarEquipamento";
            this.btnReniciarEquipamento.Size = new System.Drawing.Size(200, 61);
            this.btnReniciarEquipamento.TabIndex = 1;
            this.btnReniciarEquipamento.Text = "REINICIAR EQUIPAMENTO";
            // 
            // frmConfigIntelbrasFacial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 292);
            this.Controls.Add(this.xtcPrincipal);
            this.Name = "frmConfigIntelbrasFacial";
            this.Text = "CONFIGURAÇÃO INTELBRAS FACIAL";
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaAPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostAPI.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpSetup;
        private DevExpress.XtraEditors.SimpleButton btnAbrirWeb;
        private DevExpress.XtraEditors.SimpleButton btnDefinirServidor;
        private DevExpress.XtraEditors.SimpleButton btnReniciarEquipamento;
        private DevExpress.XtraEditors.SimpleButton btnAtualizaDataHora;
        private DevExpress.XtraEditors.TextEdit txtHostAPI;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPortaAPI;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
