namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes {
  partial class frmConfigUTech {
    private void InitializeComponentPart64()
    {
        for (int row = 0; row < 330; row++)
        {
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        }
    }
  }
}
