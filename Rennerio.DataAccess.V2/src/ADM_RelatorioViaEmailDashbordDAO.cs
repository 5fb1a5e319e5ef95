/*
 * Declares a DAO for ADM_RelatorioViaEmailDashbordDTO that adds nothing to DataObject.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;

namespace Rennerio.DataAccess.V2
{
    public class ADM_RelatorioViaEmailDashbordDAO : DataObject<ADM_RelatorioViaEmailDashbordDTO>
    {
    }
}
