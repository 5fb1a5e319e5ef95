/*
 * Wraps a list of Group under the JSON key groups; the list stays null until set.
 */
using System.Collections.Generic;

namespace Rennerio.Integracoes.ControlID.Classes
{
    public class Grupos
    {
        public Grupos()
        {
        }

        public List<Group> groups { get; set; }
    }
}
