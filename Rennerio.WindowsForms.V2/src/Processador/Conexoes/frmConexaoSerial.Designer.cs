namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    partial class frmConexaoSerial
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
            this.SuspendLayout();
            // 
            // frmConexaoSerial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(10, 10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(-100, -100);
            this.Name = "frmConexaoSerial";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmConexaoSerial";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConexaoSerial_FormClosed);
            this.Load += new System.EventHandler(this.frmConexaoSerial_Load);
            this.ResumeLayout(false);

        }
    }
}
