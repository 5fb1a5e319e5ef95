/*
 * Passes IMensagemShowView to the DominioNegocios base and declares no members of its own.
 */
using Rennerio.Negocios.Base;
using Rennerio.View.Componentes;

namespace Rennerio.Negocios.Componentes
{
    public class MensagemShowNegocios : DominioNegocios<IMensagemShowView>
    {
        public MensagemShowNegocios(IMensagemShowView view)
            : base(view)
        {

        }
    }
}
