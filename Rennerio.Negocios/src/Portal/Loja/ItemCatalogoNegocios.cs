/*
 * Binds the catalogue item view to the shared business base class and adds no operations beyond
 * storing the view.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Loja;

namespace Rennerio.Negocios.Portal.Loja
{
    public class ItemCatalogoNegocios : DominioNegocios<IItemCatalogoView>
    {
        public ItemCatalogoNegocios(IItemCatalogoView view) : base(view)
        {
            View = view;
        }
    }
}
