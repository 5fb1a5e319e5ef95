/*
 * Declares a data-access class for PRT_ConviteChaveVirtualDTO that adds nothing to its base.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    class PRT_ConviteChaveVirtualDAO : DominioDataAccess<PRT_ConviteChaveVirtualDTO>
    {
        
    }
}
