using Rennerio.Classes;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    /// <summary>
    /// Registro dos erros dos módulos (SYS_LogErro); usa só as rotinas da base.
    /// </summary>
    public class SYS_LogErroDAO : DominioDataAccess<SYS_LogErroDTO>
    {
    }
}
