/*
 * Maps the RH_SetorEmpresa table: an identity key stored and serialized as CodigoSetorEmpresa,
 * plus a description of up to 50 characters that both constructors start as an empty string.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("RH_SetorEmpresa")]
    public class RH_SetorEmpresaDTO
	{
	// Instance Variables
		int _codigo { get; set; }
		string _descricao { get; set; }
		// Constructors
		public RH_SetorEmpresaDTO()
		{
			Codigo = 0;
			Descricao = string.Empty;
		}

		/// <summary>
		/// Sets the key only; Descricao starts empty.
		/// </summary>
		public RH_SetorEmpresaDTO(int pCodigo)
		{
			Codigo = pCodigo;
			Descricao = string.Empty;
		}

	// Mapped Properties
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Column("CodigoSetorEmpresa")]
		[JsonProperty("CodigoSetorEmpresa")]
		public virtual int Codigo
		{
			get { return _codigo; }
			set { _codigo = value; }
		}

		[MaxLength(50)]
		public virtual string Descricao
		{
			get { return _descricao; }
			set { _descricao = value; }
		}

	}
}
