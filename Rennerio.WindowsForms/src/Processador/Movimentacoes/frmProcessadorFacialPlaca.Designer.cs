namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    partial class frmProcessadorFacialPlaca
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
            this.tmrEventos = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tmrEventos
            // 
            this.tmrEventos.Enabled = true;
            this.tmrEventos.Interval = 1000;
            this.tmrEventos.Tick += new System.EventHandler(this.tmrEventos_Tick);
            // 
            // frmProcessadorFacialPlaca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "frmProcessadorFacialPlaca";
            this.Text = "frmProcessadorFacialPlaca";
            this.Load += new System.EventHandler(this.frmProcessadorFacialPlaca_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer tmrEventos;
    }
}
