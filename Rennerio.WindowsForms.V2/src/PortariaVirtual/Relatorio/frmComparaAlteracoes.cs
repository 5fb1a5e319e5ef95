/*
 * Shows a log entry's before and after text side by side in two read-only memo editors, each under
 * its own label. A two-by-two table splits the width evenly and gives a fixed 24-pixel row to the
 * labels, so both panes resize together with the form. Every value shown is read once from the
 * ADM_LOGDTO passed in.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Classes;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    /// <summary>
    /// Mostra, lado a lado, o registro antes e depois da alteração que a linha do LOG gravou.
    /// </summary>
    public class frmComparaAlteracoes : Form
    {
        /// <summary>
        /// A null pLog throws at the first property read.
        /// </summary>
        public frmComparaAlteracoes(ADM_LOGDTO pLog)
        {
            Text = "ALTERAÇÕES - " + pLog.NomeTela;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(900, 500);

            var tlpComparacao = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            tlpComparacao.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            tlpComparacao.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            tlpComparacao.RowStyles.Add(new RowStyle(SizeType.Absolute, 24));
            tlpComparacao.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            tlpComparacao.Controls.Add(new LabelControl { Text = "ANTES" }, 0, 0);
            tlpComparacao.Controls.Add(new LabelControl { Text = "DEPOIS" }, 1, 0);
            // Column 0 holds Antes and column 1 holds Depois, matching the labels above them.
            tlpComparacao.Controls.Add(new MemoEdit { Name = "txtAntes", Text = pLog.Antes, ReadOnly = true, Dock = DockStyle.Fill }, 0, 1);
            tlpComparacao.Controls.Add(new MemoEdit { Name = "txtDepois", Text = pLog.Depois, ReadOnly = true, Dock = DockStyle.Fill }, 1, 1);
            Controls.Add(tlpComparacao);
        }
    }
}
