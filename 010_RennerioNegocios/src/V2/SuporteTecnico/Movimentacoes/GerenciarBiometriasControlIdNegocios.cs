using Rennerio.DataAccess;
using Rennerio.Classes;
using Rennerio.Negocios.Base;
using Rennerio.View.Base;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;

namespace Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes
{
    /// <summary>
    /// Presenter for the ControlId biometrics screen. It currently only binds the view to the base
    /// class.
    /// </summary>
    public class GerenciarBiometriasControlIdNegocios : DominioNegocios<IGerenciarBiometriasControlIdView>
    {

        public GerenciarBiometriasControlIdNegocios(IGerenciarBiometriasControlIdView view) : base(view)
        {

        }
    }
}
