/*
 * Appends 500 rows of a fixed 20 pixels each to the tlpCamposInterface layout table.
 */
#region "Imports"

using System.Windows.Forms;
using Rennerio.View.Processador.Movimentacoes;

#endregion

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
	public partial class frmConfigUTech : Form, IConfigUTechView
	{
		private void InitializeComponentPart66()
		{
			for (int i = 0; i < 500; i++)
			{
				tlpCamposInterface.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			}
		}
	}
}
