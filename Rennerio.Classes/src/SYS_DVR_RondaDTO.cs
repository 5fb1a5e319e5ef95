/*
 * Maps the SYS_DVR_Ronda table, linking a client code and a DVR code to query and item timestamps,
 * alarm text, status, notes, a closing date, a user name and recorded-channel text. The
 * constructors differ in what they fill. The parameterless one stamps both timestamps with the
 * current time, sets the closing date to DataHoraMinima and sets strings empty. The other three
 * set only their arguments, leaving other strings null and other dates at DateTime.MinValue.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("SYS_DVR_Ronda")]
    public class SYS_DVR_RondaDTO
	{
	// Instance Variables
		int _codigo { get; set; }
		int _codigoCliente { get; set; }
		int _codigoDVR { get; set; }
		DateTime _dataGeralConsulta { get; set; }
		DateTime _dataItem { get; set; }
		DateTime _dataFechamento { get; set; }
		string _alarmes { get; set; }
		string _descricaoEquipamento { get; set; }
		int _status { get; set; }
		string _observacao { get; set; }
		string _nomeUsuario { get; set; }
		string channelsRecordingRegular{ get; set; }
		
		/// <summary>
		/// No private backing property and no mapping attributes, and no constructor sets it, so it
		/// stays null until assigned.
		/// </summary>
		public string NomeCliente { get; set; }

		// Constructors
		public SYS_DVR_RondaDTO()
		{
			Codigo = 0;
			CodigoCliente = 0;
			CodigoDVR = 0;
			DataGeralConsulta = DateTime.Now;
			DataItem = DateTime.Now;
			DataFechamento = Classes.Base.UtilClasses.DataHoraMinima;
			Alarmes = "";
			DescricaoEquipamento = "";
			Observacao = "";
			Status = 0;
			NomeUsuario = string.Empty;
		}

		/// <summary>
		/// Sets only the key; strings stay null and every date stays at DateTime.MinValue, not
		/// DataHoraMinima.
		/// </summary>
		public SYS_DVR_RondaDTO(int codigo)
		{
			Codigo = codigo;
		}

		/// <summary>
		/// Copies client code, DVR code and description from dvr and sets the closing date to
		/// 1800-01-01, the same value as DataHoraMinima; a null dvr throws NullReferenceException,
		/// and both timestamps stay at DateTime.MinValue.
		/// </summary>
		public SYS_DVR_RondaDTO(PRT_DVRDTO dvr, string trechoAlarme)
		{
			CodigoCliente = dvr.CodigoCliente;
			CodigoDVR = dvr.Codigo;
			DescricaoEquipamento = dvr.Descricao;
			DataFechamento = new DateTime(1800, 1, 1);
			Alarmes = trechoAlarme;
		}

		/// <summary>
		/// Leaves DataFechamento at DateTime.MinValue, whereas the parameterless and DVR
		/// constructors set it to 1800-01-01.
		/// </summary>
		public SYS_DVR_RondaDTO(int codigoCliente, DateTime dataItem, string descricaoEquipamento)
		{
			CodigoCliente = codigoCliente;
			DataItem = dataItem;
			DescricaoEquipamento = descricaoEquipamento;
		}

		// Mapped Properties
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Column("Codigo")]
		[JsonProperty("Codigo")]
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

		public virtual int CodigoDVR
		{
			get { return _codigoDVR; }
			set { _codigoDVR = value; }
		}

		public virtual DateTime DataGeralConsulta
		{
			get { return _dataGeralConsulta; }
			set { _dataGeralConsulta = value; }
		}

		public virtual DateTime DataItem
		{
			get { return _dataItem; }
			set { _dataItem = value; }
		}

		public virtual string Alarmes
		{
			get { return _alarmes; }
			set { _alarmes = value; }
		}

		public virtual string DescricaoEquipamento
		{
			get { return _descricaoEquipamento; }
			set { _descricaoEquipamento = value; }
		}

		public virtual int Status
		{
			get { return _status; }
			set { _status = value; }
		}

		public virtual string Observacao
		{
			get { return _observacao; }
			set { _observacao = value; }
		}

		public virtual DateTime DataFechamento
		{
			get { return _dataFechamento; }
			set { _dataFechamento = value; }
		}

		public virtual string ChannelsRecordingRegular
		{
			get { return channelsRecordingRegular; }
			set { channelsRecordingRegular = value; }
		}

		public virtual string NomeUsuario
		{
			get { return _nomeUsuario; }
			set { _nomeUsuario = value; }
		}
	}
}
