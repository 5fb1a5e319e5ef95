/*
 * Records one guest registered for a reservation, with contact data, approval state and a presence
 * flag. It also links by number to a client, a reservation, a key, an approving user and an image.
 * Public virtual properties wrap private auto-properties and carry the Required and MaxLength
 * rules. The two constructors differ: the parameterless one assigns nothing, while the one taking
 * pCodigo fills defaults for most members.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
	[Table("APT_ConvidadoReserva")]
	public class APT_ConvidadoReservaDTO
	{

		private int _codigo { get; set; }
		private int _codigoCliente { get; set; }
		private int _codigoReserva { get; set; }
		private string _nome { get; set; }
		private string _sobrenome { get; set; }
		private string _telefone { get; set; }
		private string _email { get; set; }
		private DateTime _dataCadastro { get; set; }
		private DateTime _dataAprovacao { get; set; }
		private bool _aprovado { get; set; }
		private int _codigoUsuarioAprovou { get; set; }
		private int _codigoChave { get; set; }
		private bool _desaprovado { get; set; }
		private int _codigoImagem { get; set; }
		private bool _presente { get; set; }

		/// <summary>
		/// Leaves every member at its type default: strings null, numbers 0, bools false and
		/// DateTime values at DateTime.MinValue. Nome and Telefone are Required, so both must be
		/// set before validation passes.
		/// </summary>
		public APT_ConvidadoReservaDTO()
		{

		}

		/// <summary>
		/// Sets empty strings, zero links, false flags, and DataCadastro to the local current time.
		/// DataAprovacao and CodigoUsuarioAprovou are not assigned, so they keep DateTime.MinValue
		/// and 0.
		/// </summary>
		public APT_ConvidadoReservaDTO(int pCodigo)
		{
			this.Codigo = pCodigo;
			this.CodigoCliente = 0;
			this.CodigoReserva = 0;
			// Nome and Telefone start as empty strings, which Required rejects by default. An
			// object built here fails validation until both are filled.
			this.Nome = "";
			this.Sobrenome = "";
			this.Telefone = "";
			this.Email = "";
			this.DataCadastro = DateTime.Now;
			this.Aprovado = false;
			this.CodigoChave = 0;
			this.Desaprovado = false;
			this.CodigoImagem = 0;
			this.Presente = false;
		}

		/// <summary>
		/// Required on the non-nullable int, bool and DateTime members is always satisfied, so
		/// values such as 0 or false still pass. Only the Required strings Nome and Telefone can
		/// fail.
		/// </summary>
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		public virtual int Codigo
		{
			get { return _codigo; }
			set { _codigo = value; }
		}

		[Required]
		public virtual int CodigoCliente
		{
			get { return _codigoCliente; }
			set { _codigoCliente = value; }
		}

		[Required]
		public virtual int CodigoReserva
		{
			get { return _codigoReserva; }
			set { _codigoReserva = value; }
		}

		[Required]
		[MaxLength(50)]
		public virtual string Nome
		{
			get { return _nome; }
			set { _nome = value; }
		}

		[MaxLength(50)]
		public virtual string Sobrenome
		{
			get { return _sobrenome; }
			set { _sobrenome = value; }
		}

		[Required]
		[MaxLength(20)]
		public virtual string Telefone
		{
			get { return _telefone; }
			set { _telefone = value; }
		}

		[MaxLength(150)]
		public virtual string Email
		{
			get { return _email; }
			set { _email = value; }
		}

		[Required]
		public virtual DateTime DataCadastro
		{
			get { return _dataCadastro; }
			set { _dataCadastro = value; }
		}

		[Required]
		public virtual DateTime DataAprovacao
		{
			get { return _dataAprovacao; }
			set { _dataAprovacao = value; }
		}

		/// <summary>
		/// Aprovado and Desaprovado are separate flags that both start false. Nothing in the class
		/// ties them together.
		/// </summary>
		[Required]
		public virtual bool Aprovado
		{
			get { return _aprovado; }
			set { _aprovado = value; }
		}

		[Required]
		public virtual int CodigoChave
		{
			get { return _codigoChave; }
			set { _codigoChave = value; }
		}

		[Required]
		public virtual int CodigoUsuarioAprovou
		{
			get { return _codigoUsuarioAprovou; }
			set { _codigoUsuarioAprovou = value; }
		}

		[Required]
		public virtual bool Desaprovado
		{
			get { return _desaprovado; }
			set { _desaprovado = value; }
		}

		/// <summary>
		/// Presente has no Required attribute and starts false in the constructor that takes
		/// pCodigo.
		/// </summary>
		public virtual bool Presente
		{
			get { return _presente; }
			set { _presente = value; }
		}

		public virtual int CodigoImagem
		{
			get { return _codigoImagem; }
			set { _codigoImagem = value; }
		}

	}
}
