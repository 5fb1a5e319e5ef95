/*
 * Carries a tag's facility, code and hex strings, each held in a private auto-property behind a
 * matching public property; all start null.
 */
namespace Rennerio.Integracoes.Base.DTO
{
	public class Tag
	{
		private string facility { get; set; }
		private string code { get; set; }
		private string hex { get; set; }

		public Tag()
		{

		}

		public string Facility { get => facility; set => facility = value; }
		public string Code { get => code; set => code = value; }
		public string Hex { get => hex; set => hex = value; }
	}
}
