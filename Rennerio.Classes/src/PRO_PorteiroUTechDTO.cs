/*
 * Maps four tables through the Table attribute: a networked device record (address, ports,
 * credentials, serial, model, last-receipt time), a weekly route schedule, serial-port settings
 * and socket-service settings. Each class keeps its data in private auto-properties behind public
 * virtual properties whose attributes set the column name, the JSON name, the length limit and the
 * generated key. Each class has two constructors that apply the same defaults, and the int
 * overload differs only in taking the key. Yes/no values live in one-character string columns
 * behind private TMP properties and reach callers as bool through the UtilClasses conversion
 * helpers.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Tabela de informações de Porteiros UTech
    /// </summary>
    [Table("PRO_PorteiroUTech")]
    public class PRO_PorteiroUTechDTO
    {
        #region Variaveis

        /// <summary>
        /// Chave primaria.
        /// </summary>
        private int _codigo { get; set; }

        /// <summary>
        /// Descrição do porteiro.
        /// </summary>
        private string _descricao { get; set; }

        /// <summary>
        /// Endereço de IP local.
        /// </summary>
        private string _ip { get; set; }

        /// <summary>
        /// Porta de comunicação do equipamento.
        /// </summary>
        private string _porta { get; set; }

        /// <summary>
        /// Usuário de acesso do equipamento.
        /// </summary>
        private string _usuario { get; set; }

        /// <summary>
        /// Senha de acesso do equipamento.
        /// </summary>
        private string _senha { get; set; }

        /// <summary>
        /// Número de série de identificação.
        /// </summary>
        private string _serial { get; set; }

        /// <summary>
        /// Código do cliente registrado no smart.
        /// </summary>
        private int _codigoCliente { get; set; }

        /// <summary>
        /// Receber QR Code de visitantes.
        /// </summary>
        private string _receberQrVisitante { get; set; }

        /// <summary>
        /// Modelo do equipamento.
        /// </summary>
        private string _modelo { get; set; }

        /// <summary>
        /// Data do ultimo recebimento de informações.
        /// </summary>
        private DateTime _ultimoRecebimento { get; set; }
        
        /// <summary>
        /// Porta de comunicação do equipamento.
        /// </summary>
        private string _portaIntegracao { get; set; }

        /// <summary>
        /// Usuário de acesso do equipamento.
        /// </summary>
        private string _usuarioIntegracao { get; set; }

        /// <summary>
        /// Senha de acesso do equipamento.
        /// </summary>
        private string _senhaIntegracao { get; set; }

        #endregion


        #region Construtores

        /// <summary>
        /// Every string starts empty rather than null, so code reading a freshly built instance can
        /// call string members without null checks. An ORM or JSON deserializer that builds
        /// instances through this constructor overwrites these defaults with the stored values
        /// afterwards.
        /// </summary>
        public PRO_PorteiroUTechDTO()
        {
            Codigo = 0;
            Descricao = string.Empty;
            IP = string.Empty;
            Porta = string.Empty;
            Usuario = string.Empty;
            Senha = string.Empty;
            Serial = string.Empty;
            CodigoCliente = 0;
            // This goes through the bool setter, so _receberQrVisitante receives
            // TransformaBooleanString(false) rather than staying null.
            ReceberQrVisitante = false;
            Modelo = "MPI-11E";
            // UltimoRecebimento starts at the shared UtilClasses.DataHoraMinima value, the same
            // starting value the route class uses for its time bounds.
            UltimoRecebimento = UtilClasses.DataHoraMinima;
            // The default integration port "8080" has four characters, within the MaxLength(5)
            // declared on PortaIntegracao.
            PortaIntegracao = "8080";
            UsuarioIntegracao = "";
            SenhaIntegracao = "";
            // This is the local clock at construction: an instance created at 14:05 carries 14:05
            // until a stored value replaces it.
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Identical to the parameterless constructor except that Codigo comes from pCodigo. When a
        /// field is added, both default lists must be kept in step.
        /// </summary>
        public PRO_PorteiroUTechDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Descricao = string.Empty;
            IP = string.Empty;
            Porta = string.Empty;
            Usuario = string.Empty;
            Senha = string.Empty;
            Serial = string.Empty;
            CodigoCliente = 0;
            ReceberQrVisitante = false;
            Modelo = "MPI-11E";
            UltimoRecebimento = UtilClasses.DataHoraMinima;
            PortaIntegracao = "8080";
            UsuarioIntegracao = "";
            SenhaIntegracao = "";
            DataCadastro = DateTime.Now;
        }

        #endregion


        #region Getter's / Setter's

        /// <summary>
        /// The property is Codigo in C#, but both the table column and the JSON key are
        /// CodigoUtech. Identity generation means the database assigns the value when a row is
        /// inserted.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column("CodigoUtech"), JsonProperty("CodigoUtech")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        /// <summary>
        /// MaxLength sets the declared length limit, here 250 characters, in this model's mapping.
        /// </summary>
        [MaxLength(250)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        [MaxLength(50)]
        public virtual string IP
        {
            get { return _ip; }
            set { _ip = value; }
        }

        /// <summary>
        /// Porta is text capped at 5 characters, which is just enough for a five-digit value such
        /// as 65535.
        /// </summary>
        [MaxLength(5)]
        public virtual string Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }

        [MaxLength(50)]
        public virtual string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        [MaxLength(50)]
        public virtual string Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        [MaxLength(50)]
        public virtual string Serial
        {
            get { return _serial; }
            set { _serial = value; }
        }

        /// <summary>
        /// No attributes, so the column name follows the property name by convention.
        /// </summary>
        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        /// <summary>
        /// Private raw form of the visitor-QR flag, limited to one character and mapped to column
        /// RecebeQRVisitante. JsonIgnore keeps it out of JSON, so only the bool form below is
        /// serialized.
        /// </summary>
        [MaxLength(1), Column("RecebeQRVisitante"), JsonIgnore]
        private string ReceberQrVisitanteTMP
        {
            get { return _receberQrVisitante; }
            set { _receberQrVisitante = value; }
        }
        /// <summary>
        /// This property has no storage of its own. The getter converts ReceberQrVisitanteTMP with
        /// TransformaBoolean, so the bool and the string are two views of one value.
        /// </summary>
        [Column("RecebeQRVisitante"), JsonProperty("RecebeQRVisitante")]
        public virtual bool ReceberQrVisitante
        {
            get { return UtilClasses.TransformaBoolean(ReceberQrVisitanteTMP); }
            // Assigning true or false replaces the stored string with TransformaBooleanString's
            // result. Reading the value back gives whatever TransformaBoolean makes of that
            // string.
            set { ReceberQrVisitanteTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// The constructors default this to "MPI-11E", seven characters, well under the 50 allowed.
        /// </summary>
        [MaxLength(50)]
        public virtual string Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }

        /// <summary>
        /// Without a nullable type this is never null, so "nothing received" is represented by the
        /// DataHoraMinima value the constructors assign.
        /// </summary>
        public virtual DateTime UltimoRecebimento
        {
            get { return _ultimoRecebimento; }
            set { _ultimoRecebimento = value; }
        }

        /// <summary>
        /// This property and the next two use shortened column names (PortaIntegra, UsuarioIntegra,
        /// SenhaIntegra). They have no JsonProperty, so JSON uses the full C# names.
        /// </summary>
        [Column("PortaIntegra"), MaxLength(5)]
        public virtual string PortaIntegracao
        {
            get { return _portaIntegracao; }
            set { _portaIntegracao = value; }
        }
        [Column("UsuarioIntegra"), MaxLength(50)]
        public virtual string UsuarioIntegracao
        {
            get { return _usuarioIntegracao; }
            set { _usuarioIntegracao = value; }
        }
        [Column("SenhaIntegra"), MaxLength(50)]
        public virtual string SenhaIntegracao
        {
            get { return _senhaIntegracao; }
            set { _senhaIntegracao = value; }
        }

        /// <summary>
        /// The backing value for DataCadastro is declared next to its property rather than in the
        /// Variaveis region. Its property has no attributes, so it maps to a column named
        /// DataCadastro.
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
        #endregion
    }

    /// <summary>
    /// Tabela de informações de rotas universais
    /// </summary>
    [Table("PRO_RotaUniversal")]
    public class PRO_RotaUniversalDTO : UtilClasses
    {
        #region Variaveis

        /// <summary>
        /// The day flags _segunda through _feriados are strings because each day is stored as a
        /// one-character column. The bool properties below convert them.
        /// </summary>
        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _descricao { get; set; }
        private string _segunda { get; set; }
        private string _terca { get; set; }
        private string _quarta { get; set; }
        private string _quinta { get; set; }
        private string _sexta { get; set; }
        private string _sabado { get; set; }
        private string _domingo { get; set; }
        private string _feriados { get; set; }
        private DateTime _horaInicio { get; set; }
        private DateTime _horaFinal { get; set; }
        private int _numeroRota { get; set; }
        private DateTime _horaInicioFimS { get; set; }
        private DateTime _horaFinalFimS { get; set; }

        #endregion

        #region Construtores
        /// <summary>
        /// Descricao is not assigned here, so it starts as null, unlike the other classes in this
        /// file. The day flags go through their bool setters, so each TMP value becomes
        /// TransformaBooleanString(false).
        /// </summary>
        public PRO_RotaUniversalDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            Segunda = false;
            Terca = false;
            Quarta = false;
            Quinta = false;
            Sexta = false;
            Sabado = false;
            Domingo = false;
            Feriados = false;
            // The weekday pair and the FimS pair of time bounds all start at the same
            // UtilClasses.DataHoraMinima value.
            HoraInicio = UtilClasses.DataHoraMinima;
            HoraFinal = UtilClasses.DataHoraMinima;
            HoraInicioFimS = UtilClasses.DataHoraMinima;
            HoraFinalFimS = UtilClasses.DataHoraMinima;
            // Route numbering starts at 1, not 0, for a new instance.
            NumeroRota = 1;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, including Descricao left null; only
        /// Codigo comes from pCodigo.
        /// </summary>
        public PRO_RotaUniversalDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            Segunda = false;
            Terca = false;
            Quarta = false;
            Quinta = false;
            Sexta = false;
            Sabado = false;
            Domingo = false;
            Feriados = false;
            HoraInicio = UtilClasses.DataHoraMinima;
            HoraFinal = UtilClasses.DataHoraMinima;
            HoraInicioFimS = UtilClasses.DataHoraMinima;
            HoraFinalFimS = UtilClasses.DataHoraMinima;
            NumeroRota = 1;
            DataCadastro = DateTime.Now;
        }
        #endregion

        #region Getter's / Setter's

        /// <summary>
        /// Column and JSON key are both CodigoRota, while C# code uses Codigo.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column("CodigoRota"), JsonProperty("CodigoRota")]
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

        [MaxLength(150)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        /// <summary>
        /// Every day follows the same pattern: a private TMP string mapped to the day's column with
        /// MaxLength(1) and JsonIgnore, plus a public bool that converts on each access.
        /// </summary>
        [MaxLength(1), Column("Segunda"), JsonIgnore]
        private string SegundaTMP
        {
            get { return _segunda; }
            set { _segunda = value; }
        }
        public virtual bool Segunda
        {
            // TransformaBoolean is called without qualification because this class inherits
            // UtilClasses. The porteiro class has to write UtilClasses.TransformaBoolean instead.
            get { return TransformaBoolean(SegundaTMP); }
            set { SegundaTMP = TransformaBooleanString(value); }
        }

        [MaxLength(1), Column("Terca"), JsonIgnore]
        private string TercaTMP
        {
            get { return _terca; }
            set { _terca = value; }
        }
        public virtual bool Terca
        {
            get { return TransformaBoolean(TercaTMP); }
            set { TercaTMP = TransformaBooleanString(value); }
        }

        [MaxLength(1), Column("Quarta"), JsonIgnore]
        private string QuartaTMP
        {
            get { return _quarta; }
            set { _quarta = value; }
        }
        public virtual bool Quarta
        {
            get { return TransformaBoolean(QuartaTMP); }
            set { QuartaTMP = TransformaBooleanString(value); }
        }

        [MaxLength(1), Column("Quinta"), JsonIgnore]
        private string QuintaTMP
        {
            get { return _quinta; }
            set { _quinta = value; }
        }
        public virtual bool Quinta
        {
            get { return TransformaBoolean(QuintaTMP); }
            set { QuintaTMP = TransformaBooleanString(value); }
        }

        [MaxLength(1), Column("Sexta"), JsonIgnore]
        private string SextaTMP
        {
            get { return _sexta; }
            set { _sexta = value; }
        }
        public virtual bool Sexta
        {
            get { return TransformaBoolean(SextaTMP); }
            set { SextaTMP = TransformaBooleanString(value); }
        }

        [MaxLength(1), Column("Sabado"), JsonIgnore]
        private string SabadoTMP
        {
            get { return _sabado; }
            set { _sabado = value; }
        }
        public virtual bool Sabado
        {
            get { return TransformaBoolean(SabadoTMP); }
            set { SabadoTMP = TransformaBooleanString(value); }
        }

        [MaxLength(1), Column("Domingo"), JsonIgnore]
        private string DomingoTMP
        {
            get { return _domingo; }
            set { _domingo = value; }
        }
        public virtual bool Domingo
        {
            get { return TransformaBoolean(DomingoTMP); }
            set { DomingoTMP = TransformaBooleanString(value); }
        }

        /// <summary>
        /// Feriados is the eighth flag. It uses the same string-backed pattern as the seven weekday
        /// flags.
        /// </summary>
        [MaxLength(1), Column("Feriados"), JsonIgnore]
        private string FeriadosTMP
        {
            get { return _feriados; }
            set { _feriados = value; }
        }
        public virtual bool Feriados
        {
            get { return TransformaBoolean(FeriadosTMP); }
            set { FeriadosTMP = TransformaBooleanString(value); }
        }

        /// <summary>
        /// HoraInicio and HoraFinal are full DateTime values. Nothing here restricts them to a time
        /// of day or relates one to the other.
        /// </summary>
        public virtual DateTime HoraInicio
        {
            get { return _horaInicio; }
            set { _horaInicio = value; }
        }

        public virtual DateTime HoraFinal
        {
            get { return _horaFinal; }
            set { _horaFinal = value; }
        }

        /// <summary>
        /// NumeroRota is a plain int with no range check in its setter; the constructors set it to
        /// 1.
        /// </summary>
        public virtual int NumeroRota
        {
            get { return _numeroRota; }
            set { _numeroRota = value; }
        }

        /// <summary>
        /// HoraInicioFimS and HoraFinalFimS are a second start/end pair, stored separately from
        /// HoraInicio and HoraFinal.
        /// </summary>
        public virtual DateTime HoraInicioFimS
        {
            get { return _horaInicioFimS; }
            set { _horaInicioFimS = value; }
        }

        public virtual DateTime HoraFinalFimS
        {
            get { return _horaFinalFimS; }
            set { _horaFinalFimS = value; }
        }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        #endregion
    }

    /// <summary>
    /// Informações da Rotina com o Serial
    /// </summary>
    [Table("PRO_Serial")]
    public class PRO_SerialDTO
    {
        #region Variaveis

        /// <summary>
        /// The numeric-looking settings (data bits, stop bits, transmission rate, receiver, line
        /// group, ACK) are held as strings, so a value such as "9600" is kept as text.
        /// </summary>
        private int _codigo { get; set; }
        private string _descricao { get; set; }
        private string _com { get; set; }
        private string _linguagem { get; set; }
        private string _bitsDados { get; set; }
        private string _bitsParadas { get; set; }
        private string _paridade { get; set; }
        private string _taxaTransmissao { get; set; }
        private string _receptora { get; set; }
        private string _linhaGrupo { get; set; }
        private string _ack { get; set; }

        #endregion

        #region Construtores
        /// <summary>
        /// Every default is a fixed string literal and fits its declared length: "COM1" has 4 of 10
        /// characters, "9600" has 4 of 50, and "1" and "6" each have 1 of 5.
        /// </summary>
        public PRO_SerialDTO()
        {
            Codigo = 0;
            Descricao = string.Empty;
            Com = "COM1";
            Linguagem = "SUR-GARD";
            TaxaTransmissao = "9600";
            Paridade = "NENHUMA";
            BitsDados = "8";
            BitsParadas = "1";
            Receptora = "1";
            LinhaGrupo = "1";
            ACK = "6";
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor; only Codigo differs.
        /// </summary>
        public PRO_SerialDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Descricao = string.Empty;
            Com = "COM1";
            Linguagem = "SUR-GARD";
            TaxaTransmissao = "9600";
            Paridade = "NENHUMA";
            BitsDados = "8";
            BitsParadas = "1";
            Receptora = "1";
            LinhaGrupo = "1";
            ACK = "6";
            DataCadastro = DateTime.Now;
        }
        #endregion

        #region Getter's / Setter's

        /// <summary>
        /// Column and JSON key are both CodigoSerial.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column("CodigoSerial"), JsonProperty("CodigoSerial")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        [MaxLength(50)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        [MaxLength(10)]
        public virtual string Com
        {
            get { return _com; }
            set { _com = value; }
        }

        [MaxLength(50)]
        public virtual string Linguagem
        {
            get { return _linguagem; }
            set { _linguagem = value; }
        }

        [MaxLength(50)]
        public virtual string BitsDados
        {
            get { return _bitsDados; }
            set { _bitsDados = value; }
        }

        /// <summary>
        /// The only non-key property in this class renamed for storage: C# uses BitsParadas, while
        /// the column and JSON both use BitsParada.
        /// </summary>
        [MaxLength(50), Column("BitsParada"), JsonProperty("BitsParada")]
        public virtual string BitsParadas
        {
            get { return _bitsParadas; }
            set { _bitsParadas = value; }
        }

        [MaxLength(50)]
        public virtual string Paridade
        {
            get { return _paridade; }
            set { _paridade = value; }
        }

        [MaxLength(50)]
        public virtual string TaxaTransmissao
        {
            get { return _taxaTransmissao; }
            set { _taxaTransmissao = value; }
        }

        /// <summary>
        /// Receptora, LinhaGrupo and ACK are each capped at 5 characters.
        /// </summary>
        [MaxLength(5)]
        public virtual string Receptora
        {
            get { return _receptora; }
            set { _receptora = value; }
        }

        [MaxLength(5)]
        public virtual string LinhaGrupo
        {
            get { return _linhaGrupo; }
            set { _linhaGrupo = value; }
        }

        [MaxLength(5)]
        public virtual string ACK
        {
            get { return _ack; }
            set { _ack = value; }
        }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
        #endregion
    }

    /// <summary>
    /// Informações do Serviço de Socket
    /// </summary>
    [Table("PRO_Socket")]
    public class PRO_SocketDTO
    {
        #region Variaveis
        /// <summary>
        /// Backing values for the socket settings. The port is held as text, like the serial
        /// settings.
        /// </summary>
        private int _codigo { get; set; }
        private string _descricao { get; set; }
        private string _hostIP { get; set; }
        private string _porta { get; set; }
        private string _linguagem { get; set; }
        #endregion

        #region Construtores
        /// <summary>
        /// HostIP and Porta start empty. Linguagem defaults to the literal "SYSTEM III", 10 of its
        /// 50 characters.
        /// </summary>
        public PRO_SocketDTO()
        {
            Codigo = 0;
            Descricao = string.Empty;
            HostIP = string.Empty;
            Porta = string.Empty;
            Linguagem = "SYSTEM III";
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor; only Codigo differs.
        /// </summary>
        public PRO_SocketDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Descricao = string.Empty;
            HostIP = string.Empty;
            Porta = string.Empty;
            Linguagem = "SYSTEM III";
            DataCadastro = DateTime.Now;
        }
        #endregion

        #region Getter's / Setter's

        /// <summary>
        /// Column and JSON key are both CodigoSocket.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column("CodigoSocket"), JsonProperty("CodigoSocket")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        [MaxLength(50)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        [MaxLength(50)]
        public virtual string HostIP
        {
            get { return _hostIP; }
            set { _hostIP = value; }
        }

        /// <summary>
        /// Here Porta allows 50 characters, whereas the porteiro class limits its Porta to 5.
        /// </summary>
        [MaxLength(50)]
        public virtual string Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }

        [MaxLength(50)]
        public virtual string Linguagem
        {
            get { return _linguagem; }
            set { _linguagem = value; }
        }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
        #endregion
    }
}
