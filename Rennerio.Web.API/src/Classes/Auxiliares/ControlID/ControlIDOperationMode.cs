/*
 * The device's operation mode: a code, a name, a raw "time" string and an offline marker. Time
 * turns the raw time string into a UTC date.
 */
using System;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Rennerio.Web.API.Classes.Auxiliares.ControlID
{
    public class ControlIDOperationMode
    {
        public String mode { get; set; }
        public String mode_name { get; set; }
        private string _time { get; set; }
        [JsonProperty("time")]
        public string _Time
        {
            get{
                return _time;
            }
            set{
                _time = value;
            }
        }
        public DateTime Time
        {
            get{
                return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(Convert.ToDouble(_Time));
            }
        }
        public String last_offline { get; set; }
    }
}
