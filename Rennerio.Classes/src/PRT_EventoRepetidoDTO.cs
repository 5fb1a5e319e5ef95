/*
 * Holds one row of the PRT_EventoRepetido table as a plain data object. The data-annotation
 * attributes map it to the database and Newtonsoft maps it to JSON. Each public property reads and
 * writes its own private backing property with no conversion or checks, so values pass through
 * exactly as set. Both constructors fill every property with a neutral default: zero for numbers,
 * an empty string for text and Base.UtilClasses.DataHoraMinima for every date. The two
 * constructors differ only in the key they start with.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    /// <summary>
    /// The Table attribute ties the class to PRT_EventoRepetido rather than to a table named after
    /// the class; the key column is renamed too, further down.
    /// </summary>
    [Table("PRT_EventoRepetido")]
    public class PRT_EventoRepetidoDTO
    {
        #region "PROPRIEDADES PRIVADAS"
        /// <summary>
        /// The backing members are private auto-properties, not fields; the public virtual
        /// properties below are the only way in or out, and string length limits are declared on
        /// the public side only.
        /// </summary>
        private int        _codigo              { get; set; }
        private int        _codigoEventoPrincipal { get; set; }
        private int        _codigoCliente       { get; set; }
        private string     _contactID           { get; set; }
        private string     _nomeUsuario         { get; set; }
        private string     _infoLOG             { get; set; }
        private DateTime   _dataHoraGerouEvento { get; set; }
        private DateTime   _dataHoraChegada     { get; set; }
        private DateTime   _dataHoraAtendimento { get; set; }
        private DateTime   _dataHoraFechamento  { get; set; }
        private int        _codigoPlaca         { get; set; }
        private int        _numeroLeitora       { get; set; }
        private int        _codigoSetor         { get; set; }
        private string     _numeroTelefone      { get; set; }
        private string     _statusLigacao       { get; set; }
        private string     _statusEvento        { get; set; }
        private string     _bloqueado           { get; set; }
        private string     _observacoes         { get; set; }
        private string     _numeroApartamento   { get; set; }
        private string     _serialDispositivo   { get; set; }
        private string     _bateriaDispositivo  { get; set; }
        private string     _responsavelDispositivo { get; set; }
        private string     _tipoDispositivo     { get; set; }
        #endregion

        #region "CONSTRUTORES"
        /// <summary>
        /// Serves new records and any mapper or serializer that needs a parameterless constructor;
        /// loaded or deserialized values overwrite these defaults afterwards. Strings start empty
        /// instead of null, so code reading a new object can call string methods on them without a
        /// null check.
        /// </summary>
        public PRT_EventoRepetidoDTO()
        {
            this.Codigo             = 0;
            this.CodigoEventoPrincipal = 0;
            this.CodigoCliente      = 0;
            this.ContactID          = String.Empty;
            this.NomeUsuario        = String.Empty;
            this.InfoLOG            = String.Empty;
            // Dates start at the shared minimum value from Base.UtilClasses, so code that tests
            // for an unset date should compare against that same member and not against some other
            // constant.
            this.DataHoraGerouEvento = Base.UtilClasses.DataHoraMinima;
            this.DataHoraChegada     = Base.UtilClasses.DataHoraMinima;
            this.DataHoraAtendimento = Base.UtilClasses.DataHoraMinima;
            this.DataHoraFechamento  = Base.UtilClasses.DataHoraMinima;
            this.CodigoPlaca         = 0;
            this.NumeroLeitora       = 0;
            this.CodigoSetor         = 0;
            this.NumeroTelefone      = String.Empty;
            this.StatusLigacao       = String.Empty;
            this.StatusEvento        = String.Empty;
            this.Bloqueado           = String.Empty;
            this.Observacoes         = String.Empty;
            this.NumeroApartamento   = String.Empty;
            this.SerialDispositivo   = String.Empty;
            this.BateriaDispositivo  = String.Empty;
            this.ResponsavelDispositivo = String.Empty;
            this.TipoDispositivo     = String.Empty;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor except the key. A property added to the
        /// class must be initialised in both constructors, or it starts at null or zero in one of
        /// them.
        /// </summary>
        public PRT_EventoRepetidoDTO(int pCodigo)
        {
            this.Codigo              = pCodigo;
            this.CodigoEventoPrincipal = 0;
            this.CodigoCliente       = 0;
            this.ContactID           = String.Empty;
            this.NomeUsuario         = String.Empty;
            this.InfoLOG             = String.Empty;
            this.DataHoraGerouEvento = Base.UtilClasses.DataHoraMinima;
            this.DataHoraChegada     = Base.UtilClasses.DataHoraMinima;
            this.DataHoraAtendimento = Base.UtilClasses.DataHoraMinima;
            this.DataHoraFechamento  = Base.UtilClasses.DataHoraMinima;
            this.CodigoPlaca         = 0;
            this.NumeroLeitora       = 0;
            this.CodigoSetor         = 0;
            this.NumeroTelefone      = String.Empty;
            this.StatusLigacao       = String.Empty;
            this.StatusEvento        = String.Empty;
            this.Bloqueado           = String.Empty;
            this.Observacoes         = String.Empty;
            this.NumeroApartamento   = String.Empty;
            this.SerialDispositivo   = String.Empty;
            this.BateriaDispositivo  = String.Empty;
            this.ResponsavelDispositivo = String.Empty;
            this.TipoDispositivo     = String.Empty;
        }
        #endregion

        #region "PROPRIEDADES PUBLICAS"
        /// <summary>
        /// Codigo is the identity key, so the database assigns it on insert and a value set
        /// beforehand is normally replaced by the generated one; both the column and the JSON name
        /// are CodigoEvento, so payloads use that name rather than Codigo.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoEvento")]
        [JsonProperty("CodigoEvento")]
        public virtual int        Codigo              { get { return _codigo; } set { _codigo = value; } }
        /// <summary>
        /// Plain integer link fields with no validation; zero is the constructor default and stays
        /// until a caller sets something else.
        /// </summary>
        public virtual int        CodigoEventoPrincipal  { get { return _codigoEventoPrincipal; } set { _codigoEventoPrincipal = value; } }
        public virtual int        CodigoCliente       { get { return _codigoCliente; } set { _codigoCliente = value; } }
        /// <summary>
        /// MaxLength values are metadata for the mapper and validators; the setters themselves
        /// accept longer text without trimming or raising.
        /// </summary>
        [MaxLength(5)]
        public virtual string     ContactID           { get { return _contactID; } set { _contactID = value; } }
        [MaxLength(50)]
        public virtual string     NomeUsuario         { get { return _nomeUsuario; } set { _nomeUsuario = value; } }
        [MaxLength(8000)]
        public virtual string     InfoLOG             { get { return _infoLOG; } set { _infoLOG = value; } }
        public virtual DateTime   DataHoraGerouEvento { get { return _dataHoraGerouEvento; } set { _dataHoraGerouEvento = value; } }
        public virtual DateTime   DataHoraChegada     { get { return _dataHoraChegada; } set { _dataHoraChegada = value; } }
        public virtual DateTime   DataHoraAtendimento { get { return _dataHoraAtendimento; } set { _dataHoraAtendimento = value; } }
        public virtual DateTime   DataHoraFechamento  { get { return _dataHoraFechamento; } set { _dataHoraFechamento = value; } }
        public virtual int        CodigoPlaca         { get { return _codigoPlaca; } set { _codigoPlaca = value; } }
        public virtual int        NumeroLeitora       { get { return _numeroLeitora; } set { _numeroLeitora = value; } }
        public virtual int        CodigoSetor         { get { return _codigoSetor; } set { _codigoSetor = value; } }
        [MaxLength(20)]
        public virtual string     NumeroTelefone      { get { return _numeroTelefone; } set { _numeroTelefone = value; } }
        /// <summary>
        /// Status and blocked flags are single-character strings stored and returned as is, with no
        /// boolean conversion, unlike the flag properties of PRT_FuncionarioDTO.
        /// </summary>
        [MaxLength(1)]
        public virtual string     StatusLigacao       { get { return _statusLigacao; } set { _statusLigacao = value; } }
        [MaxLength(1)]
        public virtual string     StatusEvento        { get { return _statusEvento; } set { _statusEvento = value; } }
        [MaxLength(1)]
        public virtual string     Bloqueado           { get { return _bloqueado; } set { _bloqueado = value; } }
        [MaxLength(150)]
        public virtual string     Observacoes         { get { return _observacoes; } set { _observacoes = value; } }
        [MaxLength(5)]
        public virtual string     NumeroApartamento   { get { return _numeroApartamento; } set { _numeroApartamento = value; } }
        /// <summary>
        /// The device fields are independent free-text columns; nothing in the class ties them
        /// together or requires them to be filled as a group.
        /// </summary>
        [MaxLength(12)]
        public virtual string     SerialDispositivo   { get { return _serialDispositivo; } set { _serialDispositivo = value; } }
        [MaxLength(20)]
        public virtual string     BateriaDispositivo  { get { return _bateriaDispositivo; } set { _bateriaDispositivo = value; } }
        [MaxLength(50)]
        public virtual string     ResponsavelDispositivo { get { return _responsavelDispositivo; } set { _responsavelDispositivo = value; } }
        [MaxLength(30)]
        public virtual string     TipoDispositivo     { get { return _tipoDispositivo; } set { _tipoDispositivo = value; } }
        #endregion
    }
}
