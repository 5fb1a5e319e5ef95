namespace Rennerio.WindowsForms.V2.Componentes
{
    partial class frmLerRemoteMIP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLerRemoteMIP));
            this.btnLer = new DevExpress.XtraEditors.SimpleButton();
            this.lblResposta = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // btnLer
            // 
            this.btnLer.Location = new System.Drawing.Point(12, 12);
            this.btnLer.Name = "btnLer";
            this.btnLer.Size = new System.Drawing.Size(260, 23);
            this.btnLer.TabIndex = 0;
            this.btnLer.Text = "LER";
            this.btnLer.Click += new System.EventHandler(this.btnLer_Click);
            // 
            // lblResposta
            // 
            this.lblResposta.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblResposta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblResposta.Location = new System.Drawing.Point(12, 41);
            this.lblResposta.Name = "lblResposta";
            this.lblResposta.Size = new System.Drawing.Size(260, 35);
            this.lblResposta.TabIndex = 1;
            // 
            // frmLerRemoteMIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(284, 88);
            this.Controls.Add(this.lblResposta);
            this.Controls.Add(this.btnLer);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLerRemoteMIP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Remote desconectado";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLerRemoteMIP_FormClosing);
            this.Load += new System.EventHandler(this.frmLerRemoteMIP_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btnLer;
        private DevExpress.XtraEditors.LabelControl lblResposta;
    }
}
