/*
 * The top-level JSON payload. It holds the list of changed access-log objects, the device's
 * operation mode and the device id, each under its own JSON key.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Rennerio.Web.API.Classes.Auxiliares.ControlID
{
    public class RetornoControlIDLogsCollection
    {
        [JsonProperty("object_changes")]
        public IEnumerable<ControlIDAcessLogs> object_changes{ get; set; }
        [JsonProperty("operation_mode")]
        public ControlIDOperationMode operation_mode { get; set; }
        public String device_id { get; set; }
    }
}
