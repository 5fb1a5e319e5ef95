namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmConfigUTech
    {
        private void InitializeComponentPart46()
        {
            for (int linha = 0; linha < 500; linha++)
            {
                this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }
    }
}
