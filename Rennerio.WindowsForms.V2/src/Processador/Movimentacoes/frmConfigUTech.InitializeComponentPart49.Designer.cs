namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : global::System.Windows.Forms.Form, global::Rennerio.View.Processador.Movimentacoes.IConfigUTechView
    {
        private void InitializeComponentPart49()
        {
            for (int linha = 0; linha < 330; linha++)
            {
                this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            }
        }
    }
}
