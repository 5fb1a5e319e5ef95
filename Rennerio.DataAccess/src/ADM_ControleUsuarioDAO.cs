using Rennerio.DataAccess.Base;
using Rennerio.Classes;
using NHibernate;


namespace Rennerio.DataAccess
{
    /// <summary>
    /// Data access for user control records. Only the inherited base operations are used.
    /// </summary>
    public class ADM_ControleUsuarioDAO : DominioDataAccess<ADM_ControleUsuarioDTO>
    {
    }
}
