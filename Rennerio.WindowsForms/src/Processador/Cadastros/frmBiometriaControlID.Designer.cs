namespace Rennerio.WindowsForms.Processador.Cadastros
{
    partial class frmBiometriaControlID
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBiometriaControlID));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnColetarPanico = new DevExpress.XtraEditors.SimpleButton();
            this.lblRetransmissao = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusLeitor = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusColeta = new DevExpress.XtraEditors.LabelControl();
            this.btnColetar = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.btnColetarPanico, 0, 3);
            this.tlpPrincipal.Controls.Add(this.lblRetransmissao, 0, 2);
            this.tlpPrincipal.Controls.Add(this.lblStatusLeitor, 0, 0);
            this.tlpPrincipal.Controls.Add(this.lblStatusColeta, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnColetar, 0, 3);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(405, 290);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnColetarPanico
            // 
            this.btnColetarPanico.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnColetarPanico.Image = global::Rennerio.WindowsForms.Properties.Resources.Cancel_16x16;
            this.btnColetarPanico.Location = new System.Drawing.Point(233, 204);
            this.btnColetarPanico.Name = "btnColetarPanico";
            this.btnColetarPanico.Size = new System.Drawing.Size(140, 55);
            this.btnColetarPanico.TabIndex = 10;
            this.btnColetarPanico.Text = "COLETA DE PANICO";
            this.btnColetarPanico.Click += new System.EventHandler(this.btnColetarPanico_Click);
            // 
            // lblRetransmissao
            // 
            this.lblRetransmissao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRetransmissao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRetransmissao.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlpPrincipal.SetColumnSpan(this.lblRetransmissao, 2);
            this.lblRetransmissao.Location = new System.Drawing.Point(201, 138);
            this.lblRetransmissao.Name = "lblRetransmissao";
            this.lblRetransmissao.Size = new System.Drawing.Size(3, 13);
            this.lblRetransmissao.TabIndex = 9;
            this.lblRetransmissao.Text = ".";
            // 
            // lblStatusLeitor
            // 
            this.lblStatusLeitor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStatusLeitor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusLeitor.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlpPrincipal.SetColumnSpan(this.lblStatusLeitor, 2);
            this.lblStatusLeitor.Location = new System.Drawing.Point(201, 22);
            this.lblStatusLeitor.Name = "lblStatusLeitor";
            this.lblStatusLeitor.Size = new System.Drawing.Size(3, 13);
            this.lblStatusLeitor.TabIndex = 3;
            this.lblStatusLeitor.Text = ".";
            // 
            // lblStatusColeta
            // 
            this.lblStatusColeta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStatusColeta.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusColeta.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlpPrincipal.SetColumnSpan(this.lblStatusColeta, 2);
            this.lblStatusColeta.Location = new System.Drawing.Point(201, 80);
            this.lblStatusColeta.Name = "lblStatusColeta";
            this.lblStatusColeta.Size = new System.Drawing.Size(3, 13);
            this.lblStatusColeta.TabIndex = 8;
            this.lblStatusColeta.Text = ".";
            // 
            // btnColetar
            // 
            this.btnColetar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnColetar.Image = global::Rennerio.WindowsForms.Properties.Resources.Add_16x16;
            this.btnColetar.Location = new System.Drawing.Point(31, 204);
            this.btnColetar.Name = "btnColetar";
            this.btnColetar.Size = new System.Drawing.Size(140, 55);
            this.btnColetar.TabIndex = 1;
            this.btnColetar.Text = "COLETA NORMAL";
            this.btnColetar.Click += new System.EventHandler(this.btnColetar_Click);
            // 
            // frmBiometriaControlID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(405, 290);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBiometriaControlID";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "COLETAR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBiometriaControlID_FormClosing);
            this.Load += new System.EventHandler(this.frmBiometriaControlID_Load);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnColetar;
        private DevExpress.XtraEditors.LabelControl lblStatusLeitor;
        private DevExpress.XtraEditors.LabelControl lblStatusColeta;
        private DevExpress.XtraEditors.LabelControl lblRetransmissao;
        private DevExpress.XtraEditors.SimpleButton btnColetarPanico;
    }
}
