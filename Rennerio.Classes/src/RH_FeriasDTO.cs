/*
 * Maps the RH_Ferias table: an employee code with acquisition start and end dates, a notice
 * deadline, departure and return dates, month, year and day count. Both constructors fill every
 * field with a neutral value, with dates at UtilClasses.DataHoraMinima and strings empty, so a
 * fresh instance has no null strings. The one-argument constructor also sets the key. Private
 * auto-properties hold the values behind public virtual properties, and attributes carry the
 * table, column, length and JSON mappings.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("RH_Ferias")]
    public class RH_FeriasDTO
	{
	// Instance Variables
		int _codigo { get; set; }
		int _codigoFuncionario { get; set; }
		DateTime _dataAquisicaoInicial { get; set; }
		DateTime _dataAquisicaoFinal { get; set; }
		DateTime _dataLimiteAviso { get; set; }
		DateTime _dataSaida { get; set; }
		DateTime _dataRetorno { get; set; }
		string _mes { get; set; }
		string _ano { get; set; }
		int _quantidadeDias { get; set; }
		// Constructors
		public RH_FeriasDTO()
		{
			// Dates start at DataHoraMinima rather than DateTime.MinValue, so an unset date reads
			// as 1800-01-01 00:00.
			Codigo = 0;
			CodigoFuncionario = 0;
			DataAquisicaoInicial = Classes.Base.UtilClasses.DataHoraMinima;
			DataAquisicaoFinal = Classes.Base.UtilClasses.DataHoraMinima;
			DataLimiteAviso = Classes.Base.UtilClasses.DataHoraMinima;
			DataSaida = Classes.Base.UtilClasses.DataHoraMinima;
			DataRetorno = Classes.Base.UtilClasses.DataHoraMinima;
			Mes = string.Empty;
			Ano = string.Empty;
			QuantidadeDias = 0;
		}

		/// <summary>
		/// Same defaults as the parameterless constructor, and only Codigo differs, so any change
		/// to the defaults must be made in both.
		/// </summary>
		public RH_FeriasDTO(int pCodigo)
		{
			Codigo = pCodigo;
			CodigoFuncionario = 0;
			DataAquisicaoInicial = Classes.Base.UtilClasses.DataHoraMinima;
			DataAquisicaoFinal = Classes.Base.UtilClasses.DataHoraMinima;
			DataLimiteAviso = Classes.Base.UtilClasses.DataHoraMinima;
			DataSaida = Classes.Base.UtilClasses.DataHoraMinima;
			DataRetorno = Classes.Base.UtilClasses.DataHoraMinima;
			Mes = string.Empty;
			Ano = string.Empty;
			QuantidadeDias = 0;
		}

	// Mapped Properties
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Column("CodigoFerias")]
		[JsonProperty("CodigoFerias")]
		public virtual int Codigo
		{
			// The database generates this key on insert (identity) and stores it as column
			// CodigoFerias; JSON uses the same name, so serialized payloads carry CodigoFerias
			// rather than Codigo.
			get { return _codigo; }
			set { _codigo = value; }
		}

		/// <summary>
		/// A plain int with no navigation property; nothing in this class checks that the code
		/// exists.
		/// </summary>
		public virtual int CodigoFuncionario
		{
			get { return _codigoFuncionario; }
			set { _codigoFuncionario = value; }
		}

		public virtual DateTime DataAquisicaoInicial
		{
			get { return _dataAquisicaoInicial; }
			set { _dataAquisicaoInicial = value; }
		}

		public virtual DateTime DataAquisicaoFinal
		{
			get { return _dataAquisicaoFinal; }
			set { _dataAquisicaoFinal = value; }
		}

		public virtual DateTime DataLimiteAviso
		{
			get { return _dataLimiteAviso; }
			set { _dataLimiteAviso = value; }
		}

		public virtual DateTime DataSaida
		{
			get { return _dataSaida; }
			set { _dataSaida = value; }
		}

		public virtual DateTime DataRetorno
		{
			get { return _dataRetorno; }
			set { _dataRetorno = value; }
		}

		/// <summary>
		/// The month is kept as text of up to 20 characters, not as a number.
		/// </summary>
		[MaxLength(20)]
		public virtual string Mes
		{
			get { return _mes; }
			set { _mes = value; }
		}

		/// <summary>
		/// The year is text of up to 5 characters, not an int.
		/// </summary>
		[MaxLength(5)]
		public virtual string Ano
		{
			get { return _ano; }
			set { _ano = value; }
		}

		public virtual int QuantidadeDias
		{
			get { return _quantidadeDias; }
			set { _quantidadeDias = value; }
		}

	}
}
