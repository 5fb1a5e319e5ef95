/*
 * Represents one VNC connection entry in the PRO_VNC table, keyed by a database-generated Codigo
 * and tied to a client code. It stores host, port, password and extra parameters. Each public
 * property forwards to a private backing member, and both constructors assign identical defaults
 * apart from Codigo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


using Rennerio.Classes.Base;


namespace Rennerio.Classes
{
	[Table("PRO_VNC")]
	public class PRO_VNCDTO
	{ 
		private int _codigo { get; set; }
		private int _codigoCliente { get; set; }
		private string _descricao { get; set; }
		private string _host { get; set; }
		private string _porta { get; set; }
		private string _senha { get; set; }
		private string _parametrosAdicionais { get; set; }
		private DateTime _ultimoRecebimento { get; set; }

		/// <summary>
		/// Every string starts as empty rather than null. UltimoRecebimento starts at
		/// UtilClasses.DataHoraMinima, and DataCadastro holds the local time at construction.
		/// </summary>
		public PRO_VNCDTO()
		{
			Codigo = 0;
			CodigoCliente = 0;
			Descricao = string.Empty;
			Host = string.Empty;
			Porta = string.Empty;
			Senha = string.Empty;
			ParametrosAdicionais = string.Empty;
			DataCadastro = DateTime.Now;
			UltimoRecebimento = UtilClasses.DataHoraMinima;
		}
		/// <summary>
		/// Produces the same defaults as the parameterless constructor and only takes Codigo from
		/// pCodigo.
		/// </summary>
		public PRO_VNCDTO(int pCodigo)
		{
			Codigo = pCodigo;
			CodigoCliente = 0;
			Descricao = string.Empty;
			Host = string.Empty;
			Porta = string.Empty;
			Senha = string.Empty;
			ParametrosAdicionais = string.Empty;
			DataCadastro = DateTime.Now;
			UltimoRecebimento = UtilClasses.DataHoraMinima;
		}

		/// <summary>
		/// Identity key with no Column or JsonProperty rename, so it keeps the property name
		/// Codigo.
		/// </summary>
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public virtual int Codigo
		{
			get { return _codigo; }
			set { _codigo = value; }
		}

		public virtual int CodigoCliente
		{
			get { return _codigoCliente; }
			set { _codigoCliente = value; }
		}

		[MaxLength(50)]
		public virtual string Descricao
		{
			get { return _descricao; }
			set { _descricao = value; }
		}

		[MaxLength(50)]
		public virtual string Host
		{
			get { return _host; }
			set { _host = value; }
		}

		/// <summary>
		/// The port is text limited to five characters, enough for the highest TCP port, 65535.
		/// </summary>
		[MaxLength(5)]
		public virtual string Porta
		{
			get { return _porta; }
			set { _porta = value; }
		}

		[MaxLength(20)]
		public virtual string Senha
		{
			get { return _senha; }
			set { _senha = value; }
		}

		/// <summary>
		/// Extra parameters share the 50-character limit of Descricao and Host.
		/// </summary>
		[MaxLength(50)]
		public virtual string ParametrosAdicionais
		{
			get { return _parametrosAdicionais; }
			set { _parametrosAdicionais = value; }
		}

		private DateTime _dataCadastro { get; set; }
		public virtual DateTime DataCadastro
		{
			get { return _dataCadastro; }
			set { _dataCadastro = value; }
		}

		/// <summary>
		/// Declared after DataCadastro, but set by both constructors to the DataHoraMinima
		/// sentinel.
		/// </summary>
		public virtual DateTime UltimoRecebimento
		{
			get { return _ultimoRecebimento; }
			set { _ultimoRecebimento = value; }
		}

	}

}
