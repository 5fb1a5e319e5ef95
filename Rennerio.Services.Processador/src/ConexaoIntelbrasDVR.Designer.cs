namespace Rennerio.Services.Processador
{
    partial class ConexaoIntelbrasDVR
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
            components = new System.ComponentModel.Container();
            this.ServiceName = "ConexaoIntelbrasDVR";
        }
    }
}
