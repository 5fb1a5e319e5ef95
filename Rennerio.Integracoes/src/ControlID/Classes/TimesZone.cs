/*
 * Holds a named time zone such as "ROTA 4 (17)". Its id stays null unless built from RetornoIDs or
 * set later, and AccessRuleTimeZone and TimeSpans read id.Value, which throws on null.
 */
using Rennerio.Classes;
using System.Linq;

namespace Rennerio.Integracoes.ControlID.Classes
{
    public class TimesZone
    {
        public TimesZone()
        {
            id = null;
        }

        public TimesZone(PRO_RotaUniversalDTO item)
        {
            name = "ROTA " + item.NumeroRota+" ("+item.Codigo+")";
        }

        public TimesZone( PRO_RotaUniversalDTO item,RetornoIDs ids)
        {
            // Uses the first returned id, or 0 when the array is empty.
            id =(int) ids.ids.FirstOrDefault();
            name = "ROTA " + item.NumeroRota + " (" + item.Codigo + ")";
        }

        public long? id { get; set; }
        public string name { get; set; }
    }
}
