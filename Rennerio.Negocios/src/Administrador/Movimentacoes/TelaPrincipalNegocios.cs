/*
 * Binds the administrator main-screen view to the shared base business class and stores it in
 * View; it declares no operations of its own.
 */
using System.Windows.Forms;

using Rennerio.DataAccess;
using Rennerio.View.Administrador.Movimentacoes;
using Rennerio.Classes;
using Rennerio.Negocios.Base;

namespace Rennerio.Negocios.Administrador.Movimentacoes
{
    public class TelaPrincipalNegocios : DominioNegocios<ITelaPrincipalView>
    {


        public TelaPrincipalNegocios(ITelaPrincipalView view)
            : base(view)
        {
            this.View = view;
        }


    }
}
