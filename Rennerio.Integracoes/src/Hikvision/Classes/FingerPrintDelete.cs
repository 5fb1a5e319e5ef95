// Ignore Spelling: Integracoes

using Newtonsoft.Json;
namespace Rennerio.Integracoes.Hikvision.Classes
{
    public class FingerPrintDelete
    {

        public FingerPrintDelete()
        {
            mode = "byEmployeeNo";
        }
        /// <summary>
        /// Chains to the parameterless constructor first, so mode is already "byEmployeeNo" when
        /// the employee detail is attached.
        /// </summary>
        public FingerPrintDelete(string employeNo) : this()
        {
            employeeNoDetail = new EmployeeNoDetail(employeNo);
        }

        public string mode { get; set; }

        /// <summary>
        /// The JSON key is capitalized, unlike the property.
        /// </summary>
        [JsonProperty("EmployeeNoDetail")]
        public EmployeeNoDetail employeeNoDetail { get; set; }
    }
}
