/*
 * One item from a change list, read from JSON, holding an object name, a change type and its
 * access values.
 */
using System;
using Newtonsoft.Json;

namespace Rennerio.Web.API.Classes.Auxiliares.ControlID
{
    public class ControlIDAcessLogs
    {
        [JsonProperty("object")]
        public string Object { get; set; }
        public string type { get; set; }
        public ControlIDAcessValues values { get; set; }
    }
}
