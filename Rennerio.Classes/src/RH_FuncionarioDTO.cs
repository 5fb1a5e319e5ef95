/*
 * Maps the RH_Funcionario table: identity, documents, admission and dismissal dates, sector code,
 * job, benefits, bank, address, phones, salary, working hours and regime. Both constructors set
 * every field to a neutral default: dates at UtilClasses.DataHoraMinima, numbers at 0, strings
 * empty and Regime at "COMERCIAL - DIURNO". Life insurance is stored as one-character text but
 * exposed as a bool. SeguroDeVida converts through UtilClasses to and from "S"/"N" in the private
 * SeguroVidaTMP, which JSON skips.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("RH_Funcionario")]
    public class RH_FuncionarioDTO
	{
	// Instance Variables
		int _codigo { get; set; }
		string _nomeFuncionario { get; set; }
		DateTime _dataNascimento { get; set; }
		string _rG { get; set; }
		string _cPF { get; set; }
		DateTime _admissao { get; set; }
		DateTime _demissao { get; set; }
		int _codigoSetorEmpresa { get; set; }
		string _cargo { get; set; }
		string _codigoService { get; set; }
		float _valorAlimentacao { get; set; }
		float _valorTransporte { get; set; }
		int _planoSaude { get; set; }
		string _seguroVida { get; set; }
		string _banco { get; set; }
		string _agencia { get; set; }
		string _conta { get; set; }
		string _cEP { get; set; }
		string _uF { get; set; }
		string _cidade { get; set; }
		string _bairro { get; set; }
		string _logradouro { get; set; }
		string _numero { get; set; }
		string _telefone1 { get; set; }
		string _telefone2 { get; set; }
		string _celular1 { get; set; }
		string _celular2 { get; set; }
		float _salario { get; set; }
		DateTime _horarioEntrada { get; set; }
		DateTime _horarioSaida { get; set; }
		string _regime { get; set; }
		// Constructors
		public RH_FuncionarioDTO()
		{
			// An employee without a dismissal date therefore has Demissao at 1800-01-01, not
			// DateTime.MinValue, and code testing for an unset date must compare against
			// DataHoraMinima.
			Codigo = 0;
			NomeFuncionario = string.Empty;
			DataNascimento = Classes.Base.UtilClasses.DataHoraMinima;
			RG = string.Empty;
			CPF = string.Empty;
			Admissao = Classes.Base.UtilClasses.DataHoraMinima;
			Demissao = Classes.Base.UtilClasses.DataHoraMinima;
			CodigoSetorEmpresa = 0;
			Cargo = string.Empty;
			CodigoService = string.Empty;
			ValorAlimentacao = 0;
			ValorTransporte = 0;
			PlanoSaude = 0;
			// Assigning through SeguroDeVida stores "N" in the backing text rather than leaving it
			// null.
			SeguroDeVida = false;
			Banco = string.Empty;
			Agencia = string.Empty;
			Conta = string.Empty;
			CEP = string.Empty;
			UF = string.Empty;
			Cidade = string.Empty;
			Bairro = string.Empty;
			Logradouro = string.Empty;
			Numero = string.Empty;
			Telefone1 = string.Empty;
			Telefone2 = string.Empty;
			Celular1 = string.Empty;
			Celular2 = string.Empty;
			Salario = 0;
			HorarioEntrada = Classes.Base.UtilClasses.DataHoraMinima;
			HorarioSaida = Classes.Base.UtilClasses.DataHoraMinima;
			// Default regime text, 18 characters, within the 25-character limit on Regime.
			Regime = "COMERCIAL - DIURNO";
		}

		/// <summary>
		/// Repeats the parameterless defaults with a given key, so a field added to one constructor
		/// must be added to the other as well.
		/// </summary>
		public RH_FuncionarioDTO(int pCodigo)
		{
			Codigo = pCodigo;
			NomeFuncionario = string.Empty;
			DataNascimento = Classes.Base.UtilClasses.DataHoraMinima;
			RG = string.Empty;
			CPF = string.Empty;
			Admissao = Classes.Base.UtilClasses.DataHoraMinima;
			Demissao = Classes.Base.UtilClasses.DataHoraMinima;
			CodigoSetorEmpresa = 0;
			Cargo = string.Empty;
			CodigoService = string.Empty;
			ValorAlimentacao = 0;
			ValorTransporte = 0;
			PlanoSaude = 0;
			SeguroDeVida = false;
			Banco = string.Empty;
			Agencia = string.Empty;
			Conta = string.Empty;
			CEP = string.Empty;
			UF = string.Empty;
			Cidade = string.Empty;
			Bairro = string.Empty;
			Logradouro = string.Empty;
			Numero = string.Empty;
			Telefone1 = string.Empty;
			Telefone2 = string.Empty;
			Celular1 = string.Empty;
			Celular2 = string.Empty;
			Salario = 0;
			HorarioEntrada = Classes.Base.UtilClasses.DataHoraMinima;
			HorarioSaida = Classes.Base.UtilClasses.DataHoraMinima;
			Regime = "COMERCIAL - DIURNO";
		}

	// Mapped Properties
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Column("CodigoFuncionario")]
		[JsonProperty("CodigoFuncionario")]
		public virtual int Codigo
		{
			// Identity key generated on insert and stored and serialized as CodigoFuncionario, the
			// same name the employee-code property carries in RH_FeriasDTO and
			// RH_PrazoExperienciaDTO.
			get { return _codigo; }
			set { _codigo = value; }
		}

		[MaxLength(250)]
		public virtual string NomeFuncionario
		{
			get { return _nomeFuncionario; }
			set { _nomeFuncionario = value; }
		}

		public virtual DateTime DataNascimento
		{
			get { return _dataNascimento; }
			set { _dataNascimento = value; }
		}

		[MaxLength(50)]
		public virtual string RG
		{
			get { return _rG; }
			set { _rG = value; }
		}

		/// <summary>
		/// Document numbers are free text of up to 50 characters; nothing here checks their format.
		/// </summary>
		[MaxLength(50)]
		public virtual string CPF
		{
			get { return _cPF; }
			set { _cPF = value; }
		}

		public virtual DateTime Admissao
		{
			get { return _admissao; }
			set { _admissao = value; }
		}

		public virtual DateTime Demissao
		{
			get { return _demissao; }
			set { _demissao = value; }
		}

		/// <summary>
		/// Shares its name with the key column of RH_SetorEmpresaDTO; no navigation property links
		/// the two.
		/// </summary>
		public virtual int CodigoSetorEmpresa
		{
			get { return _codigoSetorEmpresa; }
			set { _codigoSetorEmpresa = value; }
		}

		[MaxLength(50)]
		public virtual string Cargo
		{
			get { return _cargo; }
			set { _cargo = value; }
		}

		[MaxLength(50)]
		public virtual string CodigoService
		{
			get { return _codigoService; }
			set { _codigoService = value; }
		}

		public virtual float ValorAlimentacao
		{
			get { return _valorAlimentacao; }
			set { _valorAlimentacao = value; }
		}

		public virtual float ValorTransporte
		{
			get { return _valorTransporte; }
			set { _valorTransporte = value; }
		}

		public virtual int PlanoSaude
		{
			get { return _planoSaude; }
			set { _planoSaude = value; }
		}

		/// <summary>
		/// Raw one-character SeguroVida column, hidden from JSON; in this class only SeguroDeVida
		/// reads or writes it.
		/// </summary>
		[MaxLength(1)]
		[Column("SeguroVida")]
		[JsonIgnore]
		private string SeguroVidaTMP
		{
			get { return _seguroVida; }
			set { _seguroVida = value; }
		}

		/// <summary>
		/// On read, "S" gives true, while "N", null or any other text gives false. On write, true
		/// becomes "S" and false "N". A stored "s" therefore reads as false and becomes "N" if that
		/// value is written back.
		/// </summary>
		public virtual bool SeguroDeVida
		{
			get { return Classes.Base.UtilClasses.TransformaBoolean(SeguroVidaTMP); }
			set { SeguroVidaTMP = Classes.Base.UtilClasses.TransformaBooleanString(value); }
		}

		[MaxLength(25)]
		public virtual string Banco
		{
			get { return _banco; }
			set { _banco = value; }
		}

		[MaxLength(10)]
		public virtual string Agencia
		{
			get { return _agencia; }
			set { _agencia = value; }
		}

		[MaxLength(10)]
		public virtual string Conta
		{
			get { return _conta; }
			set { _conta = value; }
		}

		[MaxLength(10)]
		public virtual string CEP
		{
			get { return _cEP; }
			set { _cEP = value; }
		}

		/// <summary>
		/// State code limited to 2 characters.
		/// </summary>
		[MaxLength(2)]
		public virtual string UF
		{
			get { return _uF; }
			set { _uF = value; }
		}

		[MaxLength(250)]
		public virtual string Cidade
		{
			get { return _cidade; }
			set { _cidade = value; }
		}

		[MaxLength(250)]
		public virtual string Bairro
		{
			get { return _bairro; }
			set { _bairro = value; }
		}

		[MaxLength(250)]
		public virtual string Logradouro
		{
			get { return _logradouro; }
			set { _logradouro = value; }
		}

		[MaxLength(10)]
		public virtual string Numero
		{
			get { return _numero; }
			set { _numero = value; }
		}

		[MaxLength(50)]
		public virtual string Telefone1
		{
			get { return _telefone1; }
			set { _telefone1 = value; }
		}

		[MaxLength(50)]
		public virtual string Telefone2
		{
			get { return _telefone2; }
			set { _telefone2 = value; }
		}

		[MaxLength(50)]
		public virtual string Celular1
		{
			get { return _celular1; }
			set { _celular1 = value; }
		}

		[MaxLength(50)]
		public virtual string Celular2
		{
			get { return _celular2; }
			set { _celular2 = value; }
		}

		public virtual float Salario
		{
			get { return _salario; }
			set { _salario = value; }
		}

		public virtual DateTime HorarioEntrada
		{
			get { return _horarioEntrada; }
			set { _horarioEntrada = value; }
		}

		public virtual DateTime HorarioSaida
		{
			get { return _horarioSaida; }
			set { _horarioSaida = value; }
		}

		/// <summary>
		/// Free text of up to 25 characters; the constructors' default is the only value set in
		/// this class.
		/// </summary>
		[MaxLength(25)]
		public virtual string Regime
		{
			get { return _regime; }
			set { _regime = value; }
		}

	}
}
