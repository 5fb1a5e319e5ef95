// Ignore Spelling: Integracoes

namespace Rennerio.Integracoes.Hikvision.Classes
{
    public class FingerPrintResquest
	{
		public int[]? enableCardReader { get; set; } = new[] { 1 };
		public int fingerPrintID { get; set; } = 1;

		public FingerPrintResquest()
		{
			enableCardReader = new[] { 1 };
			fingerPrintID = 1;
		}

		/// <summary>
		/// Initializers still give enableCardReader {1} and fingerPrintID 1 here. panico true sets
		/// fingerType to "hijackFP", and false sets it to "normalFP".
		/// </summary>
		public FingerPrintResquest(string employeeNo, string fingerData, bool panico = false)
		{
			this.employeeNo = employeeNo;
			fingerType = panico ? "hijackFP" : "normalFP";
			this.fingerData = fingerData;
		}

		public string? employeeNo { get; set; }

		public string? fingerType { get; set; }

		public string? fingerData { get; set; }

	}
}
