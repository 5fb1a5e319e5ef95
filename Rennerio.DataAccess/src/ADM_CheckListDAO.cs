/*
 * Adds no members, so all access to ADM_CheckListDTO comes from DominioDataAccess.
 */
using Rennerio.DataAccess.Base;
using Rennerio.Classes;
using NHibernate;

namespace Rennerio.DataAccess
{
    public class ADM_CheckListDAO : DominioDataAccess<ADM_CheckListDTO>
    {
    }
}
