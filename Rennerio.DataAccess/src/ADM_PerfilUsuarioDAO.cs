/*
 * Declares the user profile data access type, adding nothing to inherited DominioDataAccess
 * operations.
 */
using NHibernate;
using NHibernate.Criterion;
using Rennerio.Classes;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    #region ClasseDAO


    public class ADM_PerfilUsuarioDAO : DominioDataAccess<ADM_PerfilUsuarioDTO>
    {
    }

    #endregion

}
