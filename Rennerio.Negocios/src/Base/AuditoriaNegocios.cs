/*
 * Passes the audit view to the DominioNegocios base and adds no members of its own.
 */
using Rennerio.Negocios.Base;
using Rennerio.View.Base;

namespace Rennerio.Negocios.Base
{
    public class AuditoriaNegocios : DominioNegocios<IAuditoriaView>
    {
        public AuditoriaNegocios(IAuditoriaView view) : base(view)
        {

        }
    }
}
