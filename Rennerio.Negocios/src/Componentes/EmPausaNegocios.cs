/*
 * Passes IEmPausaView to the DominioNegocios base and declares no members of its own.
 */
using Rennerio.Negocios.Base;
using Rennerio.View.Componentes;

namespace Rennerio.Negocios.Componentes
{
    public class EmPausaNegocios : DominioNegocios<IEmPausaView>
    {
        public EmPausaNegocios(IEmPausaView view)
            : base(view)
        {
        }
    }
}
