/*
 * Business layer for the desk report: loading the desks asks the desk data-access object for every
 * record and assigns the result directly to the view's Mesas property.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Relatorio;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Relatorio
{
    public class MesasRelatorioNegocios : DominioNegocios<IMesaRelatorioView>
    {
        ADM_MesaDAO mesaDAO = new ADM_MesaDAO();

        public MesasRelatorioNegocios(IMesaRelatorioView view)
            : base(view)
        {
            this.View = view;
        }

        public void RetornaListaMesas()
        {
            this.View.Mesas = mesaDAO.RetornarTodos();
        }
    }
}
