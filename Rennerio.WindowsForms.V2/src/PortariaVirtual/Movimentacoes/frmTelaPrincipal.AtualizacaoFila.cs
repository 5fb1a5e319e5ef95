/*
 * Refreshes the waiting, attendance and observation event grids by rebinding each binding source
 * to its list and resetting bindings.
 */
using System.Linq;
using System.Windows.Forms;

using Rennerio.Negocios;
using Rennerio.Classes;


namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, Rennerio.View.Monitoramento.Movimentacoes.ITelaPrincipalView
    {
        #region Atualização da lista de fila
        private void rkAlteraGridEventoFilaAguardando()
        {
            BSEventoPVFila.DataSource = listaEventosAguardando;
            // False means only the list contents changed, not its schema, so the grid rereads the
            // items even when the same list is assigned again.
            BSEventoPVFila.ResetBindings(false);
        }
        private void rkAlteraGridEventoFilaAtendimento()
        {
            // Binds a new list sorted by CodigoEvento, so later changes to listaEventosAtendimento
            // show only after this method runs again.
            BSEventoPVAtendendo.DataSource = listaEventosAtendimento.OrderBy(o => o.CodigoEvento).ToList();
            BSEventoPVAtendendo.ResetBindings(false);
        }
        private void rkAlteraGridEventoFilaObservacao()
        {
            BSEventoPVObs.DataSource = listaEventosObservacao;
            BSEventoPVObs.ResetBindings(false);
        }
        #endregion
    }
}
