/*
 * Holds one record exchanged as JSON. Each property is bound to a snake_case key through
 * JsonProperty, so renaming a C# property leaves the wire name unchanged.
 */
using Newtonsoft.Json;

namespace Rennerio.Integracoes.ControlID
{
    public class DeviceObj
    {
        [JsonProperty("id")]
        public long id { get; set; }
        [JsonProperty("registration")]
        public string? registration { get; set; }
        [JsonProperty("name")]
        public string? name { get; set; }
        [JsonProperty("password")]
        public string? password { get; set; }
        [JsonProperty("salt")]
        public string? salt { get; set; }
        /// <summary>
        /// expires, begin_time and end_time are plain integers, and nothing here gives their unit.
        /// </summary>
        [JsonProperty("expires")]
        public int expires { get; set; }
        [JsonProperty("user_type_id")]
        public int user_type_id { get; set; }
        [JsonProperty("begin_time")]
        public int begin_time { get; set; }
        [JsonProperty("end_time")]
        public int end_time { get; set; }
    }
}
