/*
 * Gives the tlpCamposInterface table layout 500 more rows, each a fixed 20 pixels high.
 */
using System.Windows.Forms;
using Rennerio.View.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
		/// <summary>
		/// Styles are appended after any existing ones, so each call adds 500 more.
		/// </summary>
		private void InitializeComponentPart28()
		{
			for (int i = 0; i < 500; i++)
			{
				this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			}
		}
	}
}
