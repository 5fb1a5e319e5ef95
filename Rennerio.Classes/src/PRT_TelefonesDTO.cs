/*
 * Describes one phone entry of the PRT_Telefones table, tied to a client, an apartment and a
 * camera by their codes and ordered by Ordem. Most properties pass straight through private
 * backing properties. RamalLocal is the exception: it is kept as a one-character string behind a
 * bool property and converted in both directions by UtilClasses.
 */
namespace Rennerio.Classes
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Newtonsoft.Json;
	using Classes.Base;
	
	[Table("PRT_Telefones")]
	public class PRT_TelefonesDTO
	{
		#region Atributos Privados
		
		private int _codigo { get; set; }
		private string _telefone { get; set; }
		private string _descricao { get; set; }
		private int _codigoCliente { get; set; }
		private string _numeroApartamento { get; set; }
		private int _ordem { get; set; }
		private string _ramalLocal { get; set; }
		private int _codCamera { get; set; }
		#endregion Atributos Privados
		
		#region Construtores
		
		/// <summary>
		/// Strings start empty rather than null, Ordem starts at 1 and the key at 0, which leaves
		/// the identity for the database to assign. Setting RamalLocal to false here also fills the
		/// string backing field through the conversion below.
		/// </summary>
		public PRT_TelefonesDTO()
		{
			this.Codigo = 0;
			this.Telefone = "";
			this.Descricao = "";
			this.CodigoCliente = 0;
			this.NumeroApartamento = "";
			this.Ordem = 1;
			this.RamalLocal = false;
			this.CodigoCamera = 0;
			this.DataCadastro = DateTime.Now;
		}
				
		/// <summary>
		/// Uses the same defaults as the parameterless constructor, except that the key comes from
		/// pCodigo.
		/// </summary>
		public PRT_TelefonesDTO(int pCodigo)
		{
			this.Codigo = pCodigo;
			this.Telefone = "";
			this.Descricao = "";
			this.CodigoCliente = 0;
			this.NumeroApartamento = "";
			this.Ordem = 1;
			this.RamalLocal = false;
			this.CodigoCamera = 0;
			this.DataCadastro = DateTime.Now;
		}
		
		#endregion Construtores
		
		#region Propriedades
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Column("CodigoTelefone")]
		[JsonProperty("CodigoTelefone")]		
		public virtual int Codigo
		{
			get { return _codigo; }
			set { _codigo = value; }
		}
		
		[MaxLength(50)]				
		public virtual string Telefone
		{
			get { return _telefone; }
			set { _telefone = value; }
		}
		[MaxLength(250)]				
		public virtual string Descricao
		{
			get { return _descricao; }
			set { _descricao = value; }
		}
		public virtual int CodigoCliente
		{
			get { return _codigoCliente; }
			set { _codigoCliente = value; }
		}
		public virtual int CodigoCamera
		{
			get { return _codCamera; }
			set { _codCamera = value; }
		}
		
		[MaxLength(5)]				
		public virtual string NumeroApartamento
		{
			get { return _numeroApartamento; }
			set { _numeroApartamento = value; }
		}
		public virtual int Ordem
		{
			get { return _ordem; }
			set { _ordem = value; }
		}
		
		/// <summary>
		/// Holds the stored form of the flag in column RamalLocal and is ignored by JSON, so
		/// serialized output carries only the bool. Assigning null stores "N" instead.
		/// </summary>
		[MaxLength(1)]
		[Column("RamalLocal")]
		[JsonIgnore]
		private string RamalLocalTMP 
		{
			get { return _ramalLocal; }
			set { if (value == null) value = "N";
			 		_ramalLocal = value; }			
		}
		
		/// <summary>
		/// Has no field of its own: every read and write converts through UtilClasses, so the value
		/// always reflects the current string in _ramalLocal.
		/// </summary>
		public virtual bool RamalLocal
		{
			get { return UtilClasses.TransformaBoolean(RamalLocalTMP); }
			set { RamalLocalTMP = UtilClasses.TransformaBooleanString(value); }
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
