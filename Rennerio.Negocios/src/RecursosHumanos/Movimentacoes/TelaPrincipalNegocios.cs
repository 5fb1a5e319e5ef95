/*
 * Binds the main-screen view to the shared domain base class; it adds nothing beyond storing the
 * view in View.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.RecursosHumanos.Movimentacoes;

namespace Rennerio.Negocios.RecursosHumanos.Movimentacoes
{
    public class TelaPrincipalNegocios : DominioNegocios<ITelaPrincipalView>
	{

        public TelaPrincipalNegocios(ITelaPrincipalView view) : base(view)
		{
            this.View = view;
		}

    }
}
