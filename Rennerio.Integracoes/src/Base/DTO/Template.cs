/*
 * Pairs a finger index with its finger data string, and can be built empty, from two strings, or
 * from a capture response.
 */
using Rennerio.Integracoes.Hikvision.Classes;

namespace Rennerio.Integracoes.Base.DTO
{
	public class Template
	{
		private string dedoIndex { get; set; }
		private string dedoBase64 { get; set; }

		public Template()
		{

		}

		public Template(string dedoIndex, string fingerData)
		{
			DedoIndex = dedoIndex;
			DedoBase64 = fingerData;
		}

		public Template(CaptureFingerPrintResponse capture)
		{			
			// FingerNo is stored as text, and a null capture throws here.
			DedoIndex = capture.FingerNo.ToString();
			DedoBase64 = capture.FingerData;
		}


		public string DedoIndex { get => dedoIndex; set => dedoIndex = value; }
		public string DedoBase64 { get => dedoBase64; set => dedoBase64 = value; }
	}
}
