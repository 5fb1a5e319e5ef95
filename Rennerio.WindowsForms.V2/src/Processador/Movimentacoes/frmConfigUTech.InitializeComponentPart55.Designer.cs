namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmConfigUTech
    {
        private void InitializeComponentPart55()
        {
            for (int i = 0; i < 300; i++)
            {
                this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }
    }
}
