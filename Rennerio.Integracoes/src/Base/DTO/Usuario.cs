/*
 * Groups a user's id, name, tags, one facial and finger templates, in the shape the integration
 * read methods return.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.Integracoes.Base.DTO
{
	public class Usuario
	{
		public Usuario()
		{

		}

		private int codigo { get; set; }
		private string numeroId { get; set; }
		private string nome { get; set; }
		private List<Tag> tags { get; set; }
		private Facial facial { get; set; }
		private List<Template> templates { get; set; }


		public string NumeroId { get => numeroId; set => numeroId = value; }
		public string Nome { get => nome; set => nome = value; }
		/// <summary>
		/// Tags and Templates start null, so assign a list before adding to them.
		/// </summary>
		public List<Tag> Tags { get => tags; set => tags = value; }
		/// <summary>
		/// Holds a single Facial, not a list.
		/// </summary>
		public Facial Faciais { get => facial; set => facial = value; }
		public List<Template> Templates { get => templates; set => templates = value; }
		
	}
}
