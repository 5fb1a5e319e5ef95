/*
 * Loads a client's facial terminals into the view's ListaTerminais through a DAO field created
 * with the presenter. The method returns nothing, so callers read the list from the view
 * afterwards, and DAO exceptions are not caught here.
 */
using Rennerio.DataAccess;
using Rennerio.Classes;
using Rennerio.Negocios.Base;
using Rennerio.View.Base;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;

namespace Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes
{
    public class ListaTerminaisNegocios : DominioNegocios<IListaTerminaisView>
    {
        PRO_ControlIDFacialDAO facialDAO = new PRO_ControlIDFacialDAO();

        public ListaTerminaisNegocios(IListaTerminaisView view) : base(view)
        {

        }
        public void RetornaListaDeEquipamentos(int pCodigoCliente)
        {
            this.View.ListaTerminais = facialDAO.RetornaListaFacialControlIDPorCliente(pCodigoCliente);
        }
    }
}
