/*
 * A data object mapped to the PRT_ChaveVirtual table through data-annotation attributes, with a
 * Newtonsoft JSON name for its key. Both constructors give every property the same starting
 * values: zero codes, empty strings, "RG", "KEY", "N", false, a shared minimum date and the
 * current local time. Each public property is virtual and only reads or writes a private
 * auto-property behind it. No setter checks for null or enforces the MaxLength limits.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
	/// <summary>
	/// Classe para manipulação da tabela PRT_ChaveVirtual
	/// Descrição: Cadastro de Chave Virtual
	/// </summary>
	[Table("PRT_ChaveVirtual")]
	public class PRT_ChaveVirtualDTO
        {
		/// <summary>
		/// Codigo starts at 0 because the key is marked as database-generated identity, so its real
		/// value comes from the database on insert.
		/// </summary>
		public PRT_ChaveVirtualDTO()
		{
			Codigo = 0;
			CodigoCliente = 0;
			NumeroApartamento = "";
			// Data, HoraInicial and HoraFinal start at the shared UtilClasses.DataHoraMinima
			// constant instead of the DateTime default, so an unset time equals that constant.
			Data = UtilClasses.DataHoraMinima;
			HoraInicial = UtilClasses.DataHoraMinima;
			HoraFinal = UtilClasses.DataHoraMinima;
			Nome = "";
			TipoDocumento = "RG";
			Documento = "";
			Observacao = "";
			TipoEntrada = "KEY";
			QRCode = "";
            // ConfirmacaoEntrada is a one-character flag (MaxLength(1)) that starts as "N".
            ConfirmacaoEntrada = "N";
			CodigoRotaAcionamento = 0;
			TokenLiberacaoMeuVisitante = "";

			// DataCadastro takes the local clock at construction, so two objects built at
			// different moments get different values.
			DataCadastro = DateTime.Now;
			AutorizadoMeuVisitante = false;
		}

		/// <summary>
		/// Repeats the parameterless constructor's defaults but presets the key, so any change to a
		/// default must be made in both constructors.
		/// </summary>
		public PRT_ChaveVirtualDTO(int pCodigo)
		{
			Codigo = pCodigo;
			CodigoCliente = 0;
			NumeroApartamento = "";
			Data = UtilClasses.DataHoraMinima;
			HoraInicial = UtilClasses.DataHoraMinima;
			HoraFinal = UtilClasses.DataHoraMinima;
			Nome = "";
			TipoDocumento = "RG";
			Documento = "";
			Observacao = "";
			TipoEntrada = "KEY";
			QRCode = "";
            ConfirmacaoEntrada = "N";
            CodigoRotaAcionamento = 0;
			TokenLiberacaoMeuVisitante = "";

			DataCadastro = DateTime.Now;
			AutorizadoMeuVisitante = false;
		}


		/// <summary>
		/// These private auto-properties hold the values for the public virtual properties below,
		/// whose accessors pass values straight through without checks.
		/// </summary>
		private int _codigo {get;set;}
		private int _codigoCliente {get;set;}
		private string _numeroApartamento {get;set;}
		private DateTime _data {get;set;}
		private DateTime _horaInicial {get;set;}
		private DateTime _horaFinal {get;set;}
		private string _nome {get;set;}
		private string _tokenLiberacaoMeuVisitante {get;set;}
		private bool _autorizadoMeuVisitante {get;set;}

		/// <summary>Chave primária</summary>
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Column("CodigoChave")]
		[JsonProperty("CodigoChave")]
		public virtual int Codigo 
		{
			// Stored in column CodigoChave and serialized to JSON under that same name, so the
			// name Codigo appears in neither.
			get
			{
				return _codigo;
			}
			set
			{
				_codigo = value;
			}
		}

		public virtual int CodigoCliente 
		{
			get
			{
				return _codigoCliente;
			}
			set
			{
				_codigoCliente = value;
			}
		}

		/// <summary>
		/// NumeroApartamento is capped at 5 characters by attribute only; the setter accepts longer
		/// strings.
		/// </summary>
		[MaxLength(5)]
		public virtual string NumeroApartamento 
		{
			get
			{
				return _numeroApartamento;
			}
			set
			{
				_numeroApartamento = value;
			}
		}

		public virtual DateTime Data 
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}

		public virtual DateTime HoraInicial 
		{
			get
			{
				return _horaInicial;
			}
			set
			{
				_horaInicial = value;
			}
		}

		public virtual DateTime HoraFinal 
		{
			get
			{
				return _horaFinal;
			}
			set
			{
				_horaFinal = value;
			}
		}

		[MaxLength(250)]
		public virtual string Nome 
		{
			get
			{
				return _nome;
			}
			set
			{
				_nome = value;
			}
		}

		/// <summary>
		/// The token allows up to 5000 characters, far more than any other text property here.
		/// </summary>
		[MaxLength(5000)]
		public virtual string TokenLiberacaoMeuVisitante 
		{
			get
			{
				return _tokenLiberacaoMeuVisitante;
			}
			set
			{
				_tokenLiberacaoMeuVisitante = value;
			}
		}

		public virtual bool AutorizadoMeuVisitante 
		{
			get
			{
				return _autorizadoMeuVisitante;
			}
			set
			{
				_autorizadoMeuVisitante = value;
			}
		}

		
		/// <summary>
		/// This second group of backing members serves the document, entry and confirmation
		/// properties that follow.
		/// </summary>
		private string _tipoDocumento {get;set;}
		private string _documento {get;set;}
		private string _observacao {get;set;}
		private string _tipoEntrada {get;set;}
		private string _qrCode {get;set;}
		private string _confirmacaoEntrada {get;set;}
		private int _codigoRotaAcionamento {get;set;}

		[MaxLength(50)]
		public virtual string TipoDocumento 
		{
			get
			{
				return _tipoDocumento;
			}
			set
			{
				_tipoDocumento = value;
			}
		}
		[MaxLength(50)]
		public virtual string Documento 
		{
			get
			{
				return _documento;
			}
			set
			{
				_documento = value;
			}
		}
		[MaxLength(250)]
		public virtual string Observacao 
		{
			get
			{
				return _observacao;
			}
			set
			{
				_observacao = value;
			}
		}
		[MaxLength(50)]
		public virtual string TipoEntrada 
		{
			get
			{
				return _tipoEntrada;
			}
			set
			{
				_tipoEntrada = value;
			}
		}
		[MaxLength(150)]
		public virtual string QRCode 
		{
			get
			{
				return _qrCode;
			}
			set
			{
				_qrCode = value;
			}
		}
		[MaxLength(1)]
		public virtual string ConfirmacaoEntrada 
		{
			get
			{
				return _confirmacaoEntrada;
			}
			set
			{
				_confirmacaoEntrada = value;
			}
		}
		public virtual int CodigoRotaAcionamento 
		{
			get
			{
				return _codigoRotaAcionamento;
			}
			set
			{
				_codigoRotaAcionamento = value;
			}
		}

		/// <summary>
		/// DataCadastro has its own backing member, placed next to the property that uses it.
		/// </summary>
		private DateTime _dataCadastro {get;set;}
		public virtual DateTime DataCadastro 
		{
			get
			{
				return _dataCadastro;
			}
			set
			{
				_dataCadastro = value;
			}
		}
	}
}
