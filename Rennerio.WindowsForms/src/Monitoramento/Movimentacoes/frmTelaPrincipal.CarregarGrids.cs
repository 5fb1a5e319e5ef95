/*
 * Points each of three binding sources at its matching event list field and resets it, so the grid
 * bound to that source redraws from the list's current contents.
 */
using Rennerio.Classes;
using Rennerio.View.Monitoramento.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmTelaPrincipal : System.Windows.Forms.Form, ITelaPrincipalView
    {
        private void CarregarGridFila()
        {
            BSEventoPVFila.DataSource = listaEventosAguardando;
            // Passing false signals that only items changed, not the schema; the reset makes bound
            // controls reread every item even when the same list instance was assigned again.
            BSEventoPVFila.ResetBindings(false);
        }

        private void CarregarGridAtendimento()
        {
            BSEventoPVAtendendo.DataSource = listaEventosAtendimento;
            BSEventoPVAtendendo.ResetBindings(false);
        }

        private void CarregarGridObservacao()
        {
            BSEventoPVObs.DataSource = listaEventosObservacao;
            BSEventoPVObs.ResetBindings(false);
        }
    }
}
