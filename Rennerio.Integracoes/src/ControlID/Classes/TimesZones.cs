/*
 * Wraps a list of TimesZone under the JSON key time_zones; the list stays null until set.
 */
using System.Collections.Generic;

namespace Rennerio.Integracoes.ControlID.Classes
{
    public class TimesZones
    {
        public List<TimesZone> time_zones { get; set; }
    }
}
