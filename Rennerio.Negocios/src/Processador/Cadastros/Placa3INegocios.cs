/*
 * Binds a business object to a Placa3I view, adding no operations of its own beyond what the base
 * class provides.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.Negocios.Processador.Cadastros
{
    public class Placa3INegocios : DominioNegocios<IPlaca3IView>
    {
        public Placa3INegocios(IPlaca3IView view) : base(view)
        {
            this.View = view;
        }
    }
}
