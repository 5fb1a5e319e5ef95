/*
 * Binds the resident record screen to the shared business base; it adds no operations of its own.
 */
using Rennerio.DataAccess;
using Rennerio.View.Monitoramento.Consultas;

namespace Rennerio.Negocios.Monitoramento.Consultas
{
    public class CFichaResidenteNegocios : Base.DominioNegocios<ICFichaResidenteView>
    {
        public CFichaResidenteNegocios(ICFichaResidenteView view) : base(view)
        {
            this.View = view;
        }
    }
}
