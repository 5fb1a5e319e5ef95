/*
 * JSON-mapped entry whose "object" key lands in Object, because object is a C# keyword; type and
 * values map alongside it.
 */
using System;

namespace Rennerio.View.Processador.Conexoes
{
    public class ControlIDAcessLogs
    {
        [Newtonsoft.Json.JsonProperty("object")]
        public string Object { get; set; }
        public string type { get; set; }
        public ControlIDAcessValues values { get; set; }
    }    

}
