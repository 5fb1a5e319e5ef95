/*
 * Describes one sector row of the PRT_Setores table. Each public virtual property reads and writes
 * a private backing property, and data annotations set the key, the column names and the string
 * lengths used for storage and for Newtonsoft.Json output. The two constructors apply the same
 * defaults and differ only in the key value.
 */
namespace Rennerio.Classes
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Newtonsoft.Json;
	using Classes.Base;
	
	[Table("PRT_Setores")]
	public class PRT_SetoresDTO
	{
		#region Atributos Privados
		
		private int _codigo { get; set; }
		private string _numeroSetor { get; set; }
		private int _codigoCliente { get; set; }
		private string _descricao { get; set; }
		private int _codigoImagem { get; set; }
		private int _codigoAcionador { get; set; }
		private string _tokenEntrada { get; set; }
		private string _tokenSaida { get; set; }
		private int _codCamera { get; set; }
		#endregion Atributos Privados
		
		#region Construtores
		
		/// <summary>
		/// Builds a new sector with key 0, leaving the identity value for the database to generate.
		/// NumeroSetor defaults to "01", and DataCadastro takes the local clock time at creation.
		/// CodigoImagem and CodigoAcionador are not set and keep the int default of 0.
		/// </summary>
		public PRT_SetoresDTO()
		{
			this.Codigo = 0;
			this.NumeroSetor = "01";
			this.CodigoCliente = 0;
			this.Descricao = string.Empty;
			this.TokenEntrada = string.Empty;
			this.TokenSaida = string.Empty;
			this.CodigoCamera = 0;
			this.DataCadastro = DateTime.Now;
		}
				
		/// <summary>
		/// Applies the same defaults as the parameterless constructor, but takes the key from
		/// pCodigo, so the object carries a given code instead of 0.
		/// </summary>
		public PRT_SetoresDTO(int pCodigo)
		{
			this.Codigo = pCodigo;
			this.NumeroSetor = "01";
			this.CodigoCliente = 0;
			this.Descricao = string.Empty;
			this.TokenEntrada = string.Empty;
			this.TokenSaida = string.Empty;
			this.CodigoCamera = 0;
			this.DataCadastro = DateTime.Now;
		}
		
		#endregion Construtores
		
		#region Propriedades
		/// <summary>
		/// Both the stored column and the JSON name are CodigoSetor, so the C# name Codigo appears
		/// in neither the table nor the serialized output.
		/// </summary>
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Column("CodigoSetor")]
		[JsonProperty("CodigoSetor")]		
		public virtual int Codigo
		{
			get { return _codigo; }
			set { _codigo = value; }
		}
		
		[MaxLength(10)]				
		public virtual string NumeroSetor
		{
			get { return _numeroSetor; }
			set { _numeroSetor = value; }
		}
		public virtual int CodigoCliente
		{
			get { return _codigoCliente; }
			set { _codigoCliente = value; }
		}
		
		[MaxLength(150)]				
		public virtual string Descricao
		{
			get { return _descricao; }
			set { _descricao = value; }
		}
		
		[MaxLength(50)]
		public virtual string TokenEntrada
		{
			get { return _tokenEntrada; }
			set { _tokenEntrada = value; }
		}
		
		[MaxLength(50)]
		public virtual string TokenSaida
		{
			get { return _tokenSaida; }
			set { _tokenSaida = value; }
		}
		public virtual int CodigoCamera
		{
			get { return _codCamera; }
			set { _codCamera = value; }
		}
		public virtual int CodigoImagem
		{
			get { return _codigoImagem; }
			set { _codigoImagem = value; }
		}
		public virtual int CodigoAcionador
		{
			get { return _codigoAcionador; }
			set { _codigoAcionador = value; }
		}
		
		private DateTime _dataCadastro { get; set; }
		public virtual DateTime DataCadastro
		{
			get { return _dataCadastro;	}
			set { _dataCadastro	= value; }
		}
		
		#endregion Propriedades
	}
}
