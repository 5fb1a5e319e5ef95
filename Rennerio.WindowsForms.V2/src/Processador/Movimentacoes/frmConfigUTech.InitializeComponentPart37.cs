/*
 * Appends 330 fixed 20-pixel row styles to tlpCamposInterface.
 */
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigUTech : Form, IConfigUTechView
    {
        /// <summary>
        /// Each call adds 330 more styles, since existing ones are never cleared.
        /// </summary>
        private void InitializeComponentPart37()
        {
            for (Int32 i = 0; i < 330; ++i)
                tlpCamposInterface.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        }
    }
}
