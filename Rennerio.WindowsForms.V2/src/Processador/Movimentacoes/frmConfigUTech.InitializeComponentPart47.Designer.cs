namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmConfigUTech
    {
        private void InitializeComponentPart47()
        {
            for (int i = 0; i < 300; i++)
            {
                this.tlpCamposInterface.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }
    }
}
