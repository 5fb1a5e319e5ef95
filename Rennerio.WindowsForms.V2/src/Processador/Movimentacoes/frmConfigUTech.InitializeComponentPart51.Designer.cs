namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : System.Windows.Forms.Form, Rennerio.View.Processador.Movimentacoes.IConfigUTechView
    {
        private void InitializeComponentPart51()
        {
            for (int linha = 0; linha < 400; linha++)
            {
                tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }
    }
}
