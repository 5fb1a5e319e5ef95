/*
 * Describes one controller board record mapped to the PRO_Placa table. It holds the board's
 * network endpoints (host, two TCP ports, a UDP port, and an image host and port). It covers up to
 * four readers, each with a description, inactive flag, two codes, camera number, equipment label
 * and activation flag. Board-wide panic and intrusion codes sit alongside connection and status
 * flags. Each flag is a public bool backed by a private one-character string property that carries
 * the column mapping and is hidden from JSON, converting through UtilClasses on every access. Both
 * constructors assign the same defaults to each public property and differ only in Codigo.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// The MaxLength attributes on the properties below are metadata for whatever validates or maps
    /// the entity; the setters themselves accept strings of any length.
    /// </summary>
    [Table("PRO_Placa")]
    public class PRO_PlacaDTO
    {
        /// <summary>
        /// Used for new boards. Strings start empty rather than null, all four readers get
        /// identical default codes and equipment labels, and DataCadastro takes the local clock at
        /// construction, so two instances built at different moments differ in that field.
        /// </summary>
        public PRO_PlacaDTO()
        {
            // Zero marks a board not yet stored; the key is database-generated, so the store
            // assigns the real value on insert.
            Codigo = 0;
            CodigoCliente = 0;
            Descricao = string.Empty;
            HostIP = string.Empty;
            PortaTCPUm = string.Empty;
            PortaTCPDois = string.Empty;
            PortaUDP = string.Empty;
            LeitorUmDescricao = string.Empty;
            LeitorUmInativo = false;
            // Each reader has two code fields with different defaults: ContactID gets this value
            // here, while ContactIDImediato is set further down to another value.
            LeitorUmContactID = "E132";
            LeitorUmCamera = 0;
            LeitorDoisDescricao = string.Empty;
            LeitorDoisInativo = false;
            LeitorDoisContactID = "E132";
            LeitorDoisCamera = 0;
            LeitorTresDescricao = string.Empty;
            LeitorTresInativo = false;
            LeitorTresContactID = "E132";
            LeitorTresCamera = 0;
            LeitorQuatroDescricao = string.Empty;
            LeitorQuatroInativo = false;
            LeitorQuatroContactID = "E132";
            LeitorQuatroCamera = 0;
            HostIPImagens = string.Empty;
            PortaImagens = string.Empty;
            PlacaConectada = false;
            StatusComunicacao = false;
            SensorL1PL2 = false;
            SensorL3PL4 = false;
            ContactIDPanico = "E130";
            ContactIDTentativaInvasao = "E133";
            LeitorUmAcionamentoHabilitado = false;
            LeitorDoisAcionamentoHabilitado = false;
            LeitorTresAcionamentoHabilitado = false;
            LeitorQuatroAcionamentoHabilitado = false;
            // Endereco is the only integer that defaults to something other than zero.
            Endereco = 1;
            RecebeInformacao = false;
            Marca = "LINEAR - CONTROLADORA 1";
            LeitorUmContactIDImediato = "U134";
            LeitorDoisContactIDImediato = "U134";
            LeitorTresContactIDImediato = "U134";
            LeitorQuatroContactIDImediato = "U134";
            LeitorUmEquipamento = "LEITOR CARTÃO";
            LeitorDoisEquipamento = "LEITOR CARTÃO";
            LeitorTresEquipamento = "LEITOR CARTÃO";
            LeitorQuatroEquipamento = "LEITOR CARTÃO";
            PortaTCPLocalCliente = "";
            ModoClient = false;
            AcionaViaUDP = false;
            // Starts at the shared UtilClasses.DataHoraMinima constant rather than
            // default(DateTime), so comparisons against that constant match a board with no
            // recorded reception.
            UltimoRecebimento = UtilClasses.DataHoraMinima;
            // Local time, not UTC, read once when the object is built.
            DataCadastro = System.DateTime.Now;
        }

        /// <summary>
        /// Applies the same defaults as the parameterless constructor, but presets Codigo from
        /// pCodigo. Neither constructor calls the other, so a new property or a changed default
        /// must be added in both.
        /// </summary>
        public PRO_PlacaDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            Descricao = string.Empty;
            HostIP = string.Empty;
            PortaTCPUm = string.Empty;
            PortaTCPDois = string.Empty;
            PortaUDP = string.Empty;
            LeitorUmDescricao = string.Empty;
            LeitorUmInativo = false;
            LeitorUmContactID = "E132";
            LeitorUmCamera = 0;
            LeitorDoisDescricao = string.Empty;
            LeitorDoisInativo = false;
            LeitorDoisContactID = "E132";
            LeitorDoisCamera = 0;
            LeitorTresDescricao = string.Empty;
            LeitorTresInativo = false;
            LeitorTresContactID = "E132";
            LeitorTresCamera = 0;
            LeitorQuatroDescricao = string.Empty;
            LeitorQuatroInativo = false;
            LeitorQuatroContactID = "E132";
            LeitorQuatroCamera = 0;
            HostIPImagens = string.Empty;
            PortaImagens = string.Empty;
            PlacaConectada = false;
            StatusComunicacao = false;
            SensorL1PL2 = false;
            SensorL3PL4 = false;
            ContactIDPanico = "E130";
            ContactIDTentativaInvasao = "E133";
            LeitorUmAcionamentoHabilitado = false;
            LeitorDoisAcionamentoHabilitado = false;
            LeitorTresAcionamentoHabilitado = false;
            LeitorQuatroAcionamentoHabilitado = false;
            Endereco = 1;
            RecebeInformacao = false;
            Marca = "LINEAR - CONTROLADORA 1";
            LeitorUmContactIDImediato = "U134";
            LeitorDoisContactIDImediato = "U134";
            LeitorTresContactIDImediato = "U134";
            LeitorQuatroContactIDImediato = "U134";
            LeitorUmEquipamento = "LEITOR CARTÃO";
            LeitorDoisEquipamento = "LEITOR CARTÃO";
            LeitorTresEquipamento = "LEITOR CARTÃO";
            LeitorQuatroEquipamento = "LEITOR CARTÃO";
            PortaTCPLocalCliente = "";
            ModoClient = false;
            AcionaViaUDP = false;
            UltimoRecebimento = UtilClasses.DataHoraMinima;
            DataCadastro = System.DateTime.Now;
        }

        /// <summary>
        /// The key is named CodigoPlaca both as the column and in JSON, so serialized boards carry
        /// CodigoPlaca rather than Codigo. The Identity option means the database fills it on
        /// insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoPlaca")]
        [JsonProperty("CodigoPlaca")]
        public virtual int Codigo { get; set; }

        public virtual int CodigoCliente { get; set; }

        [MaxLength(50)]
        public virtual string Descricao { get; set; }

        [MaxLength(50)]
        public virtual string HostIP { get; set; }

        /// <summary>
        /// Ports are kept as text of up to five characters, enough for any port number up to 65535.
        /// Callers must parse them to integers before using them with socket APIs.
        /// </summary>
        [MaxLength(5)]
        public virtual string PortaTCPUm { get; set; }

        [MaxLength(5)]
        public virtual string PortaTCPDois { get; set; }

        [MaxLength(5)]
        public virtual string PortaUDP { get; set; }

        [MaxLength(50)]
        public virtual string LeitorUmDescricao { get; set; }

        /// <summary>
        /// Storage form of LeitorUmInativo: a one-character string mapped to the LeitorUmInativo
        /// column and excluded from JSON, so JSON carries only the bool property below.
        /// </summary>
        [MaxLength(1)]
        [Column("LeitorUmInativo")]
        [JsonIgnore]
        private string LeitorUmInativoTMP { get; set; }

        /// <summary>
        /// Converts on each access through UtilClasses.TransformaBoolean and
        /// TransformaBooleanString, so the bool is always derived from the stored string. Every
        /// bool flag in this class repeats this pair of a private string and a public converting
        /// property.
        /// </summary>
        public virtual bool LeitorUmInativo
        {
            get { return UtilClasses.TransformaBoolean(LeitorUmInativoTMP); }
            set { LeitorUmInativoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// Five-character code reported for reader one; defaults to the same value on all four
        /// readers.
        /// </summary>
        [MaxLength(5)]
        public virtual string LeitorUmContactID { get; set; }
        /// <summary>
        /// Camera number linked to reader one; the constructors leave it at 0.
        /// </summary>
        public virtual int LeitorUmCamera { get; set; }

        [MaxLength(50)]
        public virtual string LeitorDoisDescricao { get; set; }

        [MaxLength(1)]
        [Column("LeitorDoisInativo")]
        [JsonIgnore]
        private string LeitorDoisInativoTMP { get; set; }

        public virtual bool LeitorDoisInativo
        {
            get { return UtilClasses.TransformaBoolean(LeitorDoisInativoTMP); }
            set { LeitorDoisInativoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(5)]
        public virtual string LeitorDoisContactID { get; set; }
        public virtual int LeitorDoisCamera { get; set; }

        [MaxLength(50)]
        public virtual string LeitorTresDescricao { get; set; }

        [MaxLength(1)]
        [Column("LeitorTresInativo")]
        [JsonIgnore]
        private string LeitorTresInativoTMP { get; set; }

        public virtual bool LeitorTresInativo
        {
            get { return UtilClasses.TransformaBoolean(LeitorTresInativoTMP); }
            set { LeitorTresInativoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(5)]
        public virtual string LeitorTresContactID { get; set; }
        public virtual int LeitorTresCamera { get; set; }

        [MaxLength(50)]
        public virtual string LeitorQuatroDescricao { get; set; }

        [MaxLength(1)]
        [Column("LeitorQuatroInativo")]
        [JsonIgnore]
        private string LeitorQuatroInativoTMP { get; set; }

        public virtual bool LeitorQuatroInativo
        {
            get { return UtilClasses.TransformaBoolean(LeitorQuatroInativoTMP); }
            set { LeitorQuatroInativoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(5)]
        public virtual string LeitorQuatroContactID { get; set; }
        public virtual int LeitorQuatroCamera { get; set; }

        [MaxLength(50)]
        public virtual string HostIPImagens { get; set; }

        [MaxLength(5)]
        public virtual string PortaImagens { get; set; }

        /// <summary>
        /// Connection state uses the same stored-string pattern and starts false in both
        /// constructors, as StatusComunicacao below does.
        /// </summary>
        [MaxLength(1)]
        [Column("PlacaConectada")]
        [JsonIgnore]
        private string PlacaConectadaTMP { get; set; }

        public virtual bool PlacaConectada
        {
            get { return UtilClasses.TransformaBoolean(PlacaConectadaTMP); }
            set { PlacaConectadaTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("StatusComunicacao")]
        [JsonIgnore]
        private string StatusComunicacaoTMP { get; set; }

        public virtual bool StatusComunicacao
        {
            get { return UtilClasses.TransformaBoolean(StatusComunicacaoTMP); }
            set { StatusComunicacaoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// Sensor flags for the reader pairs named in the property; both start false.
        /// </summary>
        [MaxLength(1)]
        [Column("SensorL1PL2")]
        [JsonIgnore]
        private string SensorL1PL2TMP { get; set; }

        public virtual bool SensorL1PL2
        {
            get { return UtilClasses.TransformaBoolean(SensorL1PL2TMP); }
            set { SensorL1PL2TMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("SensorL3PL4")]
        [JsonIgnore]
        private string SensorL3PL4TMP { get; set; }

        public virtual bool SensorL3PL4
        {
            get { return UtilClasses.TransformaBoolean(SensorL3PL4TMP); }
            set { SensorL3PL4TMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// Board-wide codes for panic and intrusion attempts, kept apart from the per-reader codes
        /// and limited to the same five characters.
        /// </summary>
        [MaxLength(5)]
        public virtual string ContactIDPanico { get; set; }

        [MaxLength(5)]
        public virtual string ContactIDTentativaInvasao { get; set; }

        /// <summary>
        /// Per-reader activation flags follow the stored-string pattern and all start false, so no
        /// reader activation is enabled on a freshly built board.
        /// </summary>
        [MaxLength(1)]
        [Column("LeitorUmAcionamentoHabilitado")]
        [JsonIgnore]
        private string LeitorUmAcionamentoHabilitadoTMP { get; set; }

        public virtual bool LeitorUmAcionamentoHabilitado
        {
            get { return UtilClasses.TransformaBoolean(LeitorUmAcionamentoHabilitadoTMP); }
            set { LeitorUmAcionamentoHabilitadoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("LeitorDoisAcionamentoHabilitado")]
        [JsonIgnore]
        private string LeitorDoisAcionamentoHabilitadoTMP { get; set; }

        public virtual bool LeitorDoisAcionamentoHabilitado
        {
            get { return UtilClasses.TransformaBoolean(LeitorDoisAcionamentoHabilitadoTMP); }
            set { LeitorDoisAcionamentoHabilitadoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("LeitorTresAcionamentoHabilitado")]
        [JsonIgnore]
        private string LeitorTresAcionamentoHabilitadoTMP { get; set; }

        public virtual bool LeitorTresAcionamentoHabilitado
        {
            get { return UtilClasses.TransformaBoolean(LeitorTresAcionamentoHabilitadoTMP); }
            set { LeitorTresAcionamentoHabilitadoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("")]
        [JsonIgnore]
        private string LeitorQuatroAcionamentoHabilitadoTMP { get; set; }

        public virtual bool LeitorQuatroAcionamentoHabilitado
        {
            get { return UtilClasses.TransformaBoolean(LeitorQuatroAcionamentoHabilitadoTMP); }
            set { LeitorQuatroAcionamentoHabilitadoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// Integer address of the board, set to 1 by both constructors.
        /// </summary>
        public virtual int Endereco { get; set; }

        /// <summary>
        /// Stored form of RecebeInformacao, mapped to its own column and hidden from JSON.
        /// </summary>
        [MaxLength(1)]
        [Column("RecebeInformacao")]
        [JsonIgnore]
        private string RecebeInformacaoTMP { get; set; }

        public virtual bool RecebeInformacao
        {
            get { return UtilClasses.TransformaBoolean(RecebeInformacaoTMP); }
            set { RecebeInformacaoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// Brand label, up to 50 characters, given a fixed default text by the constructors.
        /// </summary>
        [MaxLength(50)]
        public virtual string Marca { get; set; }

        /// <summary>
        /// Second code per reader, defaulting to a value distinct from LeitorUmContactID; the other
        /// three readers follow the same layout.
        /// </summary>
        [MaxLength(5)]
        public virtual string LeitorUmContactIDImediato { get; set; }

        [MaxLength(5)]
        public virtual string LeitorDoisContactIDImediato { get; set; }

        [MaxLength(5)]
        public virtual string LeitorTresContactIDImediato { get; set; }

        [MaxLength(5)]
        public virtual string LeitorQuatroContactIDImediato { get; set; }

        /// <summary>
        /// Equipment label per reader, up to 50 characters; all four share the same default text.
        /// </summary>
        [MaxLength(50)]
        public virtual string LeitorUmEquipamento { get; set; }

        [MaxLength(50)]
        public virtual string LeitorDoisEquipamento { get; set; }

        [MaxLength(50)]
        public virtual string LeitorTresEquipamento { get; set; }

        [MaxLength(50)]
        public virtual string LeitorQuatroEquipamento { get; set; }

        /// <summary>
        /// Stored form of ModoClient; the bool below starts false.
        /// </summary>
        [MaxLength(1)]
        [Column("ModoClient")]
        [JsonIgnore]
        private string ModoClientTMP { get; set; }

        public virtual bool ModoClient
        {
            get { return UtilClasses.TransformaBoolean(ModoClientTMP); }
            set { ModoClientTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// Local TCP port as text, empty by default and limited to five characters like the other
        /// ports.
        /// </summary>
        [MaxLength(5)]
        public string PortaTCPLocalCliente { get; set; }

        /// <summary>
        /// Stored form of AcionaViaUDP; the bool starts false in both constructors.
        /// </summary>
        [MaxLength(1)]
        [Column("AcionaViaUDP")]
        [JsonIgnore]
        private string AcionaViaUDPTMP { get; set; }

        public virtual bool AcionaViaUDP
        {
            get { return UtilClasses.TransformaBoolean(AcionaViaUDPTMP); }
            set { AcionaViaUDPTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// Time of the last reception, initialised from UtilClasses.DataHoraMinima by the
        /// constructors.
        /// </summary>
        public virtual System.DateTime UltimoRecebimento { get; set; }
        /// <summary>
        /// Private backing for DataCadastro; the public property passes values through unchanged in
        /// both directions.
        /// </summary>
        private System.DateTime _dataCadastro { get; set; }

        public virtual System.DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
