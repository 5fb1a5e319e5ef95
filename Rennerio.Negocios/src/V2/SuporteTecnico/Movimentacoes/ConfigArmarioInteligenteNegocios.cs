/*
 * Fills the view's unit list for its client.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;

namespace Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes
{
    public class ConfigArmarioInteligenteNegocios : DominioNegocios<IConfigArmarioInteligenteView>
    {
        private readonly PRT_ApartamentoDAO _apartamentoDAO;
        public ConfigArmarioInteligenteNegocios(IConfigArmarioInteligenteView view) : base(view)
        {
            _apartamentoDAO = new PRT_ApartamentoDAO();
        }



        public void RetornaListaUnidades()
        {
            // Reads View.CodigoCliente, so the view must set it before this call, and replaces
            // ListaUnidades with the result.
            View.ListaUnidades = _apartamentoDAO.RetornarListaPorCodigoCliente(View.CodigoCliente);
        }
    }
}
