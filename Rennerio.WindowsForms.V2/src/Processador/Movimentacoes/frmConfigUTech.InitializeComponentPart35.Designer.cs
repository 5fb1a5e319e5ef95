namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    using System.Windows.Forms;
    using Rennerio.View.Processador.Movimentacoes;

    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        private void InitializeComponentPart35()
        {
            for (int i = 0; i < 500; i++)
            {
                this.tlpCamposInterface.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            }
        }
    }
}
