/*
 * Ties the controller-board connection view to the shared domain base class; the constructor only
 * forwards the view, and the class adds no members.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Services.Processador;

namespace Rennerio.Negocios.Services.Processador
{
    public class ConexaoNicePlacaControladoraNegocios : DominioNegocios<IConexaoNicePlacaControladoraView>
	{

        public ConexaoNicePlacaControladoraNegocios(IConexaoNicePlacaControladoraView view) : base(view)
		{
            
		}

    }
}
