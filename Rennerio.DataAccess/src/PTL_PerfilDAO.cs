/*
 * Declares the data access class for PTL_PerfilDTO with no members of its own, so it relies
 * entirely on DominioDataAccess.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    public class PTL_PerfilDAO : DominioDataAccess<PTL_PerfilDTO>
    {

    }
}
