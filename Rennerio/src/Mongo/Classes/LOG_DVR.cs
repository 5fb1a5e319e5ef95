/*
 * Carries one LOG_DVR record and has three ways to fill it. Two constructors put every value at an
 * empty default. The third copies from a PRT_EventoFechadoDTO and converts its two timestamps to
 * local time. All public properties are virtual and read or write private auto-properties without
 * checks.
 */
using Rennerio.Classes.Base;
using Rennerio.Mongo.Base;
using System;

namespace Rennerio.Mongo.Classes
{
    public class LOG_DVR : BaseClasses
    {
        /// <summary>
        /// Thirteen private auto-properties back the public properties. Every constructor assigns
        /// all thirteen, so none starts as null unless the copying constructor receives null from
        /// the DTO.
        /// </summary>
        string _contactID { get; set; }
        DateTime _dataHoraChegada { get; set; }
        DateTime _dataHoraGerouEvento { get; set; }
        string _descricaoEquipamento { get; set; }
        string _nomeUsuario { get; set; }
        int _numeroLeitora { get; set; }
        int _codigoCliente { get; set; }
        int _codigoEventoAberto { get; set; }
        int _codigoPlaca { get; set; }
        string _statusEvento { get; set; }
        string _tipoEquipamento { get; set; }
        string _categoriaEvento { get; set; }
        string _observacao { get; set; }

        /// <summary>
        /// Strings become string.Empty rather than null and numbers become zero, so callers can
        /// compare or concatenate without null checks. Both timestamps take
        /// UtilClasses.DataHoraMinima as their placeholder.
        /// </summary>
        public LOG_DVR()
        {
            this.CodigoCliente = 0;
            this.ContactID = string.Empty;
            this.NomeUsuario = string.Empty;
            this.DataHoraGerouEvento = UtilClasses.DataHoraMinima;
            this.DataHoraChegada = UtilClasses.DataHoraMinima;
            this.CodigoPlaca = 0;
            this.NumeroLeitora = 0;
            this.StatusEvento = string.Empty;
            this.Observacao = string.Empty;
            this.CategoriaEvento = string.Empty;
            this.CodigoEventoAberto = 0;
            this.TipoEquipamento = string.Empty;
            this.DescricaoEquipamento = string.Empty;
        }

        public LOG_DVR(int pCodigo)
        {
            this.CodigoCliente = 0;
            this.ContactID = string.Empty;
            this.NomeUsuario = string.Empty;
            this.DataHoraGerouEvento = UtilClasses.DataHoraMinima;
            this.DataHoraChegada = UtilClasses.DataHoraMinima;
            this.CodigoPlaca = 0;
            this.NumeroLeitora = 0;
            this.StatusEvento = string.Empty;
            this.Observacao = string.Empty;
            this.CategoriaEvento = string.Empty;
            this.CodigoEventoAberto = 0;
            this.TipoEquipamento = string.Empty;
            this.DescricaoEquipamento = string.Empty;
        }

        /// <summary>
        /// Copies each value straight from the DTO, so a null string there stays null here, unlike
        /// the empty strings the other constructors set. A null item throws NullReferenceException
        /// at the first read.
        /// </summary>
        public LOG_DVR(Rennerio.Classes.PRT_EventoFechadoDTO item)
        {
            this.CodigoCliente = item.CodigoCliente;
            this.CodigoPlaca = item.CodigoPlaca;
            this.ContactID = item.ContactID;
            // ToLocalTime shifts a Utc or Unspecified value to the machine's zone but returns a
            // Local value unchanged. Dates that PRT_EventoFechadoDAO.RetornaListaEventos or
            // RetornaListaEventosV2 already converted are therefore not shifted twice. Dates from
            // RetornaListaEventosPorData arrive unconverted and are shifted here unless they are
            // already Local.
            this.DataHoraGerouEvento = item.DataHoraGerouEvento.ToLocalTime();
            this.DataHoraChegada = item.DataHoraChegada.ToLocalTime();
            this.NomeUsuario = item.NomeUsuario;
            this.NumeroLeitora = item.NumeroLeitora;
            this.Observacao = item.Observacao;
            this.StatusEvento = item.StatusEvento;
            this.CodigoEventoAberto = item.CodigoEventoAberto;
            this.CategoriaEvento = item.CategoriaEvento;
            this.TipoEquipamento = item.TipoEquipamento;
            this.DescricaoEquipamento = item.DescricaoEquipamento;
        }

        public virtual int CodigoCliente
        {
            get { return this._codigoCliente; }
            set { this._codigoCliente = value; }
        }

        public virtual string ContactID
        {
            get { return this._contactID; }
            set { this._contactID = value; }
        }

        public virtual string NomeUsuario
        {
            get { return this._nomeUsuario; }
            set { this._nomeUsuario = value; }
        }

        /// <summary>
        /// Setting DataHoraGerouEvento or DataHoraChegada directly stores the value as given. Only
        /// the DTO constructor converts to local time, so directly set values keep whatever
        /// DateTimeKind the caller supplies.
        /// </summary>
        public virtual DateTime DataHoraGerouEvento
        {
            get { return this._dataHoraGerouEvento; }
            set { this._dataHoraGerouEvento = value; }
        }

        public virtual DateTime DataHoraChegada
        {
            get { return this._dataHoraChegada; }
            set { this._dataHoraChegada = value; }
        }

        public virtual int CodigoPlaca
        {
            get { return this._codigoPlaca; }
            set { this._codigoPlaca = value; }
        }

        public virtual int NumeroLeitora
        {
            get { return this._numeroLeitora; }
            set { this._numeroLeitora = value; }
        }

        public virtual string CategoriaEvento
        {
            get { return this._categoriaEvento; }
            set { this._categoriaEvento = value; }
        }

        public virtual string StatusEvento
        {
            get { return this._statusEvento; }
            set { this._statusEvento = value; }
        }

        public virtual int CodigoEventoAberto
        {
            get { return this._codigoEventoAberto; }
            set { this._codigoEventoAberto = value; }
        }

        public virtual string TipoEquipamento
        {
            get { return this._tipoEquipamento; }
            set { this._tipoEquipamento = value; }
        }

        public virtual string DescricaoEquipamento
        {
            get { return this._descricaoEquipamento; }
            set { this._descricaoEquipamento = value; }
        }

        public virtual string Observacao
        {
            get { return this._observacao; }
            set { this._observacao = value; }
        }
    }
}
