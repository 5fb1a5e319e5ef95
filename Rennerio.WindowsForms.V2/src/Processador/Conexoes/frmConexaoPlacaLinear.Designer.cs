namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    partial class frmConexaoPlacaLinear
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmConexaoPlacaLinear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(0, 0);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(-300, -330);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConexaoPlacaLinear";
            this.Opacity = 0D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConexaoPlacaLinear_FormClosing);
            this.Load += new System.EventHandler(this.frmConexaoPlacaLinear_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
