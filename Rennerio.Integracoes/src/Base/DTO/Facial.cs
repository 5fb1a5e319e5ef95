/*
 * Carries one photo string, set through the constructor or the public Foto property.
 */
namespace Rennerio.Integracoes.Base.DTO
{
	public class Facial
	{
		private string foto { get; set; }

		public Facial()
		{

		}

		public Facial(string foto)
		{
			Foto = foto;
		}

		public string Foto { get => foto; set => foto = value; }
	}
}
