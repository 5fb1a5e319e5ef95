/*
 * Binds the integration view to the shared base business class; it adds no members of its own, so
 * all behavior comes from DominioNegocios.
 */
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Framework.Util;
using Rennerio.Negocios.Base;

using Rennerio.View.Administrador.Movimentacoes;

using Rennerio.DataAccess.V2;

namespace Rennerio.Negocios.Administrador.Movimentacoes
{
    public class IntegracaoNegocios : DominioNegocios<IIntegracaoView>
    {
        public IntegracaoNegocios(IIntegracaoView view)
            : base(view)
        {
        }
    }
}
