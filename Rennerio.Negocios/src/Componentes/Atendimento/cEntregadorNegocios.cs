/*
 * Component logic for IcEntregadorView that holds a PRT_EmpresaDAO created in its constructor and
 * does no work in onLoad.
 */
using Rennerio.DataAccess;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.Base;
using Rennerio.View.Componentes.Atendimento;

namespace Rennerio.Negocios.Componentes.Atendimento
{
    public class cEntregadorNegocios : BaseComponenteNegocios<IcEntregadorView>
    {
        private readonly PRT_EmpresaDAO empresaDAO;
        public cEntregadorNegocios(IcEntregadorView view) : base(view)
        {
            // Assigned only after the base constructor has already called onLoad, so onLoad cannot
            // rely on this DAO.
            empresaDAO = new PRT_EmpresaDAO();
        }
        public override void onLoad()
        {

        }
    }
}
