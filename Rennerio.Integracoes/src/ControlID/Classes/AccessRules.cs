/*
 * Wraps a list of AccessRule under the JSON key access_rules; the list stays null until set.
 */
using System.Collections.Generic;

namespace Rennerio.Integracoes.ControlID.Classes
{
    public class AccessRules
    {
        public List<AccessRule> access_rules { get; set; }

        public AccessRules()
        {
        }
    }
}
