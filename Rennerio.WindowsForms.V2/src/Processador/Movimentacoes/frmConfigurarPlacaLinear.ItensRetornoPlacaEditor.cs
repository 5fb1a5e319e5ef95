/*
 * Copies each RetornoPlaca in Cfg.RetornoPlaca into the BSRetornoPlaca binding source, keeping
 * their order.
 */
using System.Windows.Forms;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.Framework;
using DevExpress.XtraGrid.Columns;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmConfigurarPlacaLinear : Form, IConfigurarPlacaLinearView
    {
        public void AddItensRetornoPlacaEditor()
        {
            // Nothing is cleared first, so each call appends the whole list again after any
            // existing entries.
            foreach (Rennerio.View.Processador.Movimentacoes.RetornoPlaca RPlaca in Cfg.RetornoPlaca)
            {
                BSRetornoPlaca.Add(RPlaca);
            }
        }
    }
}
