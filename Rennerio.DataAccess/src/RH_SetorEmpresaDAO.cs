using Rennerio.Classes;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    /// <summary>
    /// Setores da empresa (RH_SetorEmpresa); usa só as rotinas da base.
    /// </summary>
    public class RH_SetorEmpresaDAO : DominioDataAccess<RH_SetorEmpresaDTO>
    {
    }
}
