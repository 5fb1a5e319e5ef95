/*
 * Persists PRO_MediaDTO using only what DominioDataAccess provides, adding no queries of its own.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    public class PRO_MediaDAO : DominioDataAccess<PRO_MediaDTO>
    {
    }
}
