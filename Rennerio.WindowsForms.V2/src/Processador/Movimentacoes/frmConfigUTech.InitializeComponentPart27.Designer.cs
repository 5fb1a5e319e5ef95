namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes {
    public partial class frmConfigUTech {
        private void InitializeComponentPart27()
        {
            for (int i = 0; i < 400; i++)
            {
                this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }
    }
}
