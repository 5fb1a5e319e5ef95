// Ignore Spelling: Integracoes

using Newtonsoft.Json;

namespace Rennerio.Integracoes.Hikvision.Classes
{
    public class FingerPrintDeleteRequest
    {
        public FingerPrintDeleteRequest()
        {
        }

        public FingerPrintDeleteRequest(string employeeNo)
        {
            fingerPrintDelete = new FingerPrintDelete(employeeNo);
        }

		/// <summary>
		/// Places the delete body under the top-level key FingerPrintDelete. The parameterless
		/// constructor leaves it null.
		/// </summary>
		[JsonProperty("FingerPrintDelete")]
	    public FingerPrintDelete? fingerPrintDelete { get; set; }

    }
}
