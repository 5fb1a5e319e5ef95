/*
 * Represents one administrator in the PRT_Administrador table: a description plus portal username
 * and password. The key is exposed as CodigoAdministrador in both the column and the JSON. Both
 * constructors give empty strings and the construction time, and they differ only in Codigo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Newtonsoft.Json;
using Rennerio.Classes.Base;


namespace Rennerio.Classes
{
	[Table("PRT_Administrador")]
	public class PRT_AdministradorDTO
	{ 
		private int _codigo { get; set; }
		private string _descricao { get; set; }
		private string _usuarioPortal { get; set; }
		private string _senhaPortal { get; set; }

		/// <summary>
		/// Strings start as empty rather than null, and DataCadastro takes the local time at
		/// construction.
		/// </summary>
		public PRT_AdministradorDTO()
		{
			Codigo = 0;
			Descricao = string.Empty;
			UsuarioPortal = string.Empty;
			SenhaPortal = string.Empty;
			DataCadastro = DateTime.Now;
		}
		public PRT_AdministradorDTO(int pCodigo)
		{
			Codigo = pCodigo;
			Descricao = string.Empty;
			UsuarioPortal = string.Empty;
			SenhaPortal = string.Empty;
			DataCadastro = DateTime.Now;
		}

		/// <summary>
		/// The key is database-generated, and the column and JSON both use the name
		/// CodigoAdministrador.
		/// </summary>
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Column("CodigoAdministrador")]
		[JsonProperty("CodigoAdministrador")]
		public virtual int Codigo
		{
			get { return _codigo; }
			set { _codigo = value; }
		}

		[MaxLength(250)]
		public virtual string Descricao
		{
			get { return _descricao; }
			set { _descricao = value; }
		}

		[MaxLength(100)]
		public virtual string UsuarioPortal
		{
			get { return _usuarioPortal; }
			set { _usuarioPortal = value; }
		}

		/// <summary>
		/// SenhaPortal allows 50 characters, half the 100 allowed for UsuarioPortal.
		/// </summary>
		[MaxLength(50)]
		public virtual string SenhaPortal
		{
			get { return _senhaPortal; }
			set { _senhaPortal = value; }
		}

		private DateTime _dataCadastro { get; set; }
		public virtual DateTime DataCadastro
		{
			get { return _dataCadastro; }
			set { _dataCadastro = value; }
		}

	}

}
