/*
 * Wraps a list of Device under the JSON key devices; the list stays null until set.
 */
using System.Collections.Generic;

namespace Rennerio.Integracoes.ControlID.Classes
{
    public class Devices
    {   
        public List<Device> devices { get; set; }

        public Devices()
        {
        }
    }
}
