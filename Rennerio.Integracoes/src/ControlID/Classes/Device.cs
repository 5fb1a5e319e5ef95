/*
 * Describes one device by id, name, ip and public key; DeviceObjList carries a list of DeviceObj,
 * which JsonProperty names "users".
 */
using System.Collections.Generic;

namespace Rennerio.Integracoes.ControlID.Classes
{
    public class Device
    {
        public long id { get; set; }
        public string name { get; set; }
        public string ip { get; set; }
        public string public_key { get; set; }        
    }

    public class DeviceObjList
    {
        public DeviceObjList()
        {
        }

        [Newtonsoft.Json.JsonProperty("users")]
        public List<DeviceObj> users { get; set; }
    }
}
