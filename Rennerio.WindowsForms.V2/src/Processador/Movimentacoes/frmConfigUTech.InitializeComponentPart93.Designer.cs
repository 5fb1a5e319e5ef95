namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    partial class frmConfigUTech
    {
        private void InitializeComponentPart93()
        {
            for (int i = 0; i < 400; i++)
            {
                this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }
    }
}
