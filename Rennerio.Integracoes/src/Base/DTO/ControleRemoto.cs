/*
 * Carries one hex string, stored in a private auto-property behind the public Hex.
 */
namespace Rennerio.Integracoes.Base.DTO
{
	public class ControleRemoto
	{
		private string hex { get; set; }

		public ControleRemoto()
		{

		}

		public string Hex { get => hex; set => hex = value; }
	}
}
