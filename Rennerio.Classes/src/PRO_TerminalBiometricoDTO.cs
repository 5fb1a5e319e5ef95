/*
 * Describes one biometric terminal as an entity mapped to the PRO_TerminalBiometrico table and
 * serialized with Newtonsoft.Json. Each public property reads and writes a private backing member.
 * RecebeInformacao and PoucoUso are exposed as bool but kept as one-character strings in private
 * TMP properties, converted on every access by UtilClasses helpers. Both constructors assign the
 * same defaults and differ only in Codigo. Marca is computed from Modelo and is neither mapped nor
 * serialized.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Rennerio.Classes
{
    [Table("PRO_TerminalBiometrico")]
    public class PRO_TerminalBiometricoDTO
    {
        /// <summary>
        /// Backing members are private auto-properties, not fields. The public virtual properties
        /// below simply forward to them, except the two bool flags, which go through the TMP
        /// properties.
        /// </summary>
        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _descricao { get; set; }
        private string _hostIP { get; set; }
        private string _porta { get; set; }
        private string _modelo { get; set; }
        /// <summary>
        /// Holds the one-character text form of RecebeInformacao, not a bool. Only
        /// UtilClasses.TransformaBoolean and TransformaBooleanString decide which characters mean
        /// true.
        /// </summary>
        private string _recebeInformacao { get; set; }
        private int _iDTerminal { get; set; }
        private string _deviceIDControlID { get; set; }
        private string _usuario { get; set; }
        private string _senha { get; set; }
        private DateTime _ultimoRecebimento { get; set; }
        private string _poucoUso { get; set; }
        private string _versaoFirmware { get; set; }
        /// <summary>
        /// Unlike RecebeInformacao and PoucoUso, this flag is a plain bool with no string
        /// conversion.
        /// </summary>
        private bool _pontoDeColeta { get; set; }
        /// <summary>
        /// StatusColeta, both templates and PontoDeColeta are not assigned by either constructor. A
        /// fresh instance therefore has null for the three strings and false for the flag.
        /// </summary>
        private string _statusColeta { get; set; }
        private string _templateColetado1 { get; set; }
        private string _templateColetado2 { get; set; }


        /// <summary>
        /// Flags are assigned through their bool properties, so the TMP strings start with the
        /// converted form of false rather than null. DataCadastro takes the local time at
        /// construction, and any later load or assignment replaces it.
        /// </summary>
        public PRO_TerminalBiometricoDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            Descricao = string.Empty;
            HostIP = string.Empty;
            Porta = string.Empty;
            Modelo = string.Empty;
            RecebeInformacao = false;
            IDTerminal = 0;
            DeviceIDControlID = string.Empty;
            Usuario = string.Empty;
            Senha = string.Empty;
            // Starts at UtilClasses.DataHoraMinima rather than default(DateTime), so a terminal
            // that has never received data carries that sentinel.
            UltimoRecebimento = UtilClasses.DataHoraMinima;
            PoucoUso = false;
            VersaoFirmware = string.Empty;
            DataCadastro = DateTime.Now;

        }
        /// <summary>
        /// Produces the same defaults as the parameterless constructor and differs only in taking
        /// Codigo from pCodigo. A changed default must be made in both.
        /// </summary>
        public PRO_TerminalBiometricoDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            Descricao = string.Empty;
            HostIP = string.Empty;
            Porta = string.Empty;
            Modelo = string.Empty;
            RecebeInformacao = false;
            IDTerminal = 0;
            DeviceIDControlID = string.Empty;
            Usuario = string.Empty;
            Senha = string.Empty;
            UltimoRecebimento = UtilClasses.DataHoraMinima;
            PoucoUso = false;
            VersaoFirmware = string.Empty;
            DataCadastro = DateTime.Now;

        }
        /// <summary>
        /// The key is database-generated and named CodigoTerminalBiometrico in both the column and
        /// the JSON, so serialized payloads carry that name instead of Codigo.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoTerminalBiometrico")]
        [JsonProperty("CodigoTerminalBiometrico")]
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
        public virtual string HostIP
        {
            get { return _hostIP; }
            set { _hostIP = value; }
        }
        [MaxLength(50)]
        public virtual string Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }
        [MaxLength(35)]
        public virtual string Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }
        /// <summary>
        /// Private, one-character and hidden from JSON, this property carries the RecebeInformacao
        /// column attribute. The public bool below is the only way callers reach it.
        /// </summary>
        [MaxLength(1)]
        [Column("RecebeInformacao")]
        [JsonIgnore]
        private string RecebeInformacaoTMP
        {
            get { return _recebeInformacao; }
            set { _recebeInformacao = value; }
        }
        /// <summary>
        /// Nothing is cached. The getter converts the stored character through TransformaBoolean on
        /// each read, and the setter stores TransformaBooleanString of the new value.
        /// </summary>
        public virtual bool RecebeInformacao
        {
            get
            {
                return UtilClasses.TransformaBoolean(RecebeInformacaoTMP);
            }
            set
            {
                RecebeInformacaoTMP = UtilClasses.TransformaBooleanString(value);
            }
        }
        public virtual int IDTerminal
        {
            get { return _iDTerminal; }
            set { _iDTerminal = value; }
        }
        [MaxLength(50)]
        public virtual string DeviceIDControlID
        {
            get { return _deviceIDControlID; }
            set { _deviceIDControlID = value; }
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
        public virtual DateTime UltimoRecebimento
        {
            get { return _ultimoRecebimento; }
            set { _ultimoRecebimento = value; }
        }
        /// <summary>
        /// Same one-character storage as RecebeInformacaoTMP, for the PoucoUso column and hidden
        /// from JSON.
        /// </summary>
        [MaxLength(1)]
        [Column("PoucoUso")]
        [JsonIgnore]
        private string PoucoUsoTMP
        {
            get { return _poucoUso; }
            set { _poucoUso = value; }
        }
        /// <summary>
        /// Converts on every access, in the same way as RecebeInformacao.
        /// </summary>
        public virtual bool PoucoUso
        {
            get
            {
                return UtilClasses.TransformaBoolean(PoucoUsoTMP);
            }
            set
            {
                PoucoUsoTMP = UtilClasses.TransformaBooleanString(value);
            }
        }
        [MaxLength(100)]
        public virtual string VersaoFirmware
        {
            get { return _versaoFirmware; }
            set { _versaoFirmware = value; }
        }

        /// <summary>
        /// Status da coleta de biometria
        /// </summary>
        [MaxLength(255)]
        public virtual string StatusColeta
        {
            get { return _statusColeta; }
            set { _statusColeta = value; }
        }

        /// <summary>
        /// template biometrico coletado para sincronizar com os dispositivos
        /// </summary>
        [Column(TypeName = "varchar(Max)")]
        public virtual string TemplateColetado1
        {
            get { return _templateColetado1; }
            set { _templateColetado1 = value; }
        }

        /// <summary>
        /// Template biometrico coletado pelo Terminal para sincronizar com os outros dispositivos cadastrados
        /// </summary>
        [Column(TypeName = "varchar(Max)")]
        public virtual string TemplateColetado2
        {
            get { return _templateColetado2; }
            set { _templateColetado2 = value; }
        }

        /// <summary>
        /// Dispositivo que monitora a biometria nos outros terminais de performads, catraca ou qualquer outro.
        /// </summary>
        public virtual bool PontoDeColeta
        {
            get { return _pontoDeColeta; }
            set { _pontoDeColeta = value; }
        }

        /// <summary>
        /// Checks Modelo in a fixed order: VIRDI first, then CONTROL, then ZK. If Modelo is null or
        /// none of these matches, the result is ANVIZ. Contains is case-sensitive. For example,
        /// "CONTROL IDX" gives "CONTROL ID", "zk-100" falls back to "ANVIZ", and a name containing
        /// both VIRDI and ZK gives "VIRDI".
        /// </summary>
        [NotMapped]
        [JsonIgnore]
        public string Marca
        {
            get
            {
                var marca = "ANVIZ";
                if (Modelo != null)
                {
                    if (Modelo.Contains("VIRDI"))
                        marca = "VIRDI";
                    else if (Modelo.Contains("CONTROL"))
                        marca = "CONTROL ID";
                    else if (Modelo.Contains("ZK"))
                        marca = "ZK";
                }

                return marca;
            }
        }
        /// <summary>
        /// Both constructors set this to DateTime.Now, so a loaded or assigned value overwrites the
        /// construction time.
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
