/*
 * Models one ControlID access-log message, where the JSON key "object" maps onto Object, plus a
 * type and values.
 */
using Newtonsoft.Json;
using System;

namespace Rennerio.API.Classes.Auxiliares.ControlID
{
    public class ControlIDAcessLogs
    {
        [JsonProperty("object")]
        public string Object { get; set; }
        public string type { get; set; }
        public ControlIDAcessValues values { get; set; }
    }
}
