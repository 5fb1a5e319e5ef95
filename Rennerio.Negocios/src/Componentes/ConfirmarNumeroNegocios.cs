/*
 * Passes IConfirmarNumeroView to the DominioNegocios base and declares no members of its own.
 */
using Rennerio.Negocios.Base;
using Rennerio.View.Componentes;

namespace Rennerio.Negocios.Componentes
{
    public class ConfirmarNumeroNegocios: DominioNegocios<IConfirmarNumeroView>
    {
        public ConfirmarNumeroNegocios(IConfirmarNumeroView view)
            :base(view)
        {
        }
    }
}
