/*
 * Appends 340 fixed 20-pixel row styles to the tlpCamposInterface table layout as part of the
 * form's designer setup.
 */
using Rennerio.View;
using Rennerio.View.Processador.Movimentacoes;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Net.WebSockets;
using static System.Resources.ResXFileRef;
using Morpho.MorphoAccess;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {

        #region Código Gerado Pelo Designer

        /// <summary>
        /// Rows are added after any existing ones, so a second call would add 680 in total.
        /// </summary>
        private void InitializeComponentPart21()
        {
          for (int i = 0; i < 340; i++)
          {
            this.tlpCamposInterface.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
          }
        }

        #endregion
    }
}
