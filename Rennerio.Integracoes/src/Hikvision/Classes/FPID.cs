// Ignore Spelling: Integracoes

using Newtonsoft.Json;

namespace Rennerio.Integracoes.Hikvision.Classes
{
    public class FPID
    {
        public FPID()
        {
        }
        public FPID(string employeeNo)
        {
            valor = employeeNo;
        }
        /// <summary>
        /// Written under the JSON key value, so an FPID serializes as {"value": employeeNo}.
        /// </summary>
        [JsonProperty("value")]
        public string? valor { get; set; }
    }
}
