/*
 * Top-level JSON reply mapped with Newtonsoft.Json: a sequence of ControlIDAcessLogs under
 * "object_changes", one ControlIDOperationMode under "operation_mode", and device_id.
 */
using System.Collections.Generic;

namespace Rennerio.View.Processador.Conexoes
{
    public class RetornoControlIDLogsCollection
    {
        [Newtonsoft.Json.JsonProperty("object_changes")]
        public IEnumerable<ControlIDAcessLogs> object_changes { get; set; }

        [Newtonsoft.Json.JsonProperty("operation_mode")]
        public ControlIDOperationMode operation_mode { get; set; }

        public string device_id { get; set; }
    }
}
