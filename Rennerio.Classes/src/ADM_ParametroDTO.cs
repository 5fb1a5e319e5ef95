/*
 * Holds one settings row of the ADM_Parametro table: server and PABX addresses, credentials for
 * several integrations, mail settings and feature switches, keyed by Codigo. Both constructors set
 * the same defaults, differing only in the key they assign. Most settings are plain properties.
 * Several yes/no switches are stored as one-character strings in private properties and exposed as
 * bool properties that convert through UtilClasses on each read and write. Column and JSON names
 * match the property names except where Column or JsonProperty attributes give another name.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Properties with no Column attribute map to a column named after the property, so renaming
    /// such a property also changes the column it reads and writes.
    /// </summary>
    [Table("ADM_Parametro")]
    public class ADM_ParametroDTO
    {
        /// <summary>
        /// These underscore members are private auto-properties used as storage by the public
        /// properties below that have explicit get and set bodies, such as Codigo, NomeEmpresa and
        /// the flag conversions.
        /// </summary>
        private int _codigo { get; set; }
        private String _hostPABX { get; set; }
        private String _portaPABX { get; set; }
        private String _usuarioPABX { get; set; }
        private String _senhaPABX { get; set; }
        private String _portaMinimaSTP { get; set; }
        private String _portaMaximaSTP { get; set; }
        private String _portaProcessador { get; set; }
        private String _hostServidor { get; set; }
        private String _hostExternoServidor { get; set; }
        private String _hostDDNS { get; set; }
        private String _maskServidor { get; set; }
        private String _portaServidorWebAPI { get; set; }
        private String _zabbixHost { get; set; }
        private String _zabbixUsuario { get; set; }
        private String _zabbixSenha { get; set; }

        private String _asteriskIntegHost { get; set; }
        private String _asteriskIntegPorta { get; set; }
        private String _asteriskIntegUsuario { get; set; }
        private String _asteriskIntegSenha { get; set; }

        private String _utechIntegHost { get; set; }
        private String _utechIntegPorta { get; set; }
        private String _utechIntegUsuario { get; set; }
        private String _utechIntegSenha { get; set; }

        private String _mailHost { get; set; }
        private String _mailPort { get; set; }
        private String _mailUser { get; set; }
        private String _mailPass { get; set; }
        private Boolean _mailSSL { get; set; }
        private Boolean _mailDefaultConfig { get; set; }

        private String _pagSeguroEmail { get; set; }
        private String _pagSeguroToken { get; set; }

        private String _sendPulseClientID { get; set; }
        private String _sendPulseClientSecret { get; set; }

        private String _sendPulseURLAutomacao { get; set; }
        private String _sendPulseEmailAutomacao { get; set; }
        private String _scondAutorization { get; set; }
        private String _sCondTenant { get; set; }
        private String _sCondUsuario { get; set; }
        private String _sCondSenha { get; set; }
        private String _sCondURLPsim { get; set; }
        private string _nomeEmpresa { get; set; }
        private string _emailsAlerta { get; set; }
        private string _portalURL { get; set; }
        private int _codigoLogo { get; set; }
        /// <summary>
        /// These five strings are the one-character stored form of yes/no switches; code reads and
        /// writes them only through the bool properties further down.
        /// </summary>
        private string _utilizaIntegracaoLigacaoAsterisk { get; set; }
        private string _utilizaIntegracaoLigacaoUtech { get; set; }
        private string _toqueInfinito { get; set; }
        private string _utilizaPJSIP { get; set; }
        private string _utilizaTransbordo { get; set; }
        private Boolean _utilizaSendPulse { get; set; }
        private Boolean _utilizaSCond { get; set; }

        /// <summary>
        /// Storage for the two numeric tuning values; both constructors set them to 10 and 15
        /// rather than leaving zero.
        /// </summary>
        private int _qtdCreditoQRCode { get; set; }
        private int _minutosEventoEncomenda { get; set; }

        private string _utilizaFiltroAtendimento { get; set; }

        private string _utilizaTransferDadosMongo { get; set; }
        private string _hostMongo { get; set; }
        private string _portaMongo { get; set; }
        private string _usuarioMongo { get; set; }
        private string _senhaMongo { get; set; }
        private string _nomeDBMongo { get; set; }

        private string _hostFreshDesk { get; set; }
        private string _keyFreshDesk { get; set; }

        private string _nomeEmpresaWhatsApp { get; set; }
        private string _numeroWhatsApp { get; set; }
        private bool _utilizaWhatsApp { get; set; }
        private string _keyWhatsApp { get; set; }
        private string _hostWhatsApp { get; set; }
        private String _licensa { get; set; }
        private String _emailRelatorios { get; set; }
        /// <summary>
        /// Storage for the settings at the end of the class; no constructor assigns them, so the
        /// bools start false and the string starts null.
        /// </summary>
        private bool meuCondominioWebHabilita { get; set; }
        private string meuCondominioWebTokenEmpresa { get; set; }
        private bool desabilitaControleVisitasAtivas { get; set; }
        private bool habilitaIntegracaoDGuard { get; set; }
        private bool habilitaAssistenteOperacao { get; set; }
        private bool autoAtendimentoSoftPhone { get; set; }

        private string _tokenMonuv { get; set; }


        /// <summary>
        /// Creates a row with key 0 and defaults: most strings empty, most switches off,
        /// ToqueInfinito and UtilizaTransbordo on, 10 QR credits and 15 minutes. Licensa,
        /// TokenMonuv, MeuCondominioWebTokenEmpresa and the last group of bool switches are not
        /// assigned, so they stay null or false.
        /// </summary>
        public ADM_ParametroDTO()
        {
            // Zero is the unset value for the identity key declared on Codigo; the database
            // assigns the real value.
            Codigo = 0;
            HostPABX = "";
            PortaPABX = "";
            UsuarioPABX = String.Empty;
            SenhaPABX = String.Empty;
            PortaMinimaSTP = "";
            PortaMaximaSTP = "";
            PortaProcessador = "";
            HostServidor = "";
            HostExternoServidor = "";
            HostDDNS = "";
            MaskServidor = "";
            PortaServidorWebAPI = "";

            ZabbixHost = "";
            ZabbixUsuario = "";
            ZabbixSenha = "";

            AsteriskIntegHost = "";
            AsteriskIntegPorta = "";
            AsteriskIntegUsuario = "";
            AsteriskIntegSenha = "";

            UtechIntegHost = "";
            UtechIntegPorta = "";
            UtechIntegUsuario = "";
            UtechIntegSenha = "";

            MailHost = "";
            MailPort = "";
            MailUser = "";
            MailPass = "";
            MailSSL = false;
            MailDefaultConfig = false;

            PagSeguroEmail = "";
            PagSeguroToken = "";

            SendPulseClientID = "";
            SendPulseClientSecret = "";

            SendPulseEmailAutomacao = "";
            SendPulseURLAutomacao = "";

            ScondAutorization = "";
            SCondTenant = "";
            SCondUsuario = "";
            SCondSenha = "";
            SCondURLPsim = "";
            NomeEmpresa = "";
            EmailsAlerta = "";
            PortalURL = "";
            CodigoLogo = 0;
            // Assigning through the bool properties runs TransformaBooleanString, so each
            // one-character backing string holds the helper's encoding after construction instead
            // of null.
            UtilizaIntegracaoLigacaoAsterisk = false;
            UtilizaIntegracaoLigacaoUtech = false;
            // These two switches default to on, unlike the other converted flags.
            ToqueInfinito = true;
            UtilizaPJSIP = false;
            UtilizaTransbordo = true;
            UtilizaSCond = false;
            UtilizaSendPulse = false;
            // Worked defaults: a new row starts with QtdCreditoQRCode 10 and
            // MinutosEventoEncomenda 15 unless the caller overrides them.
            QtdCreditoQRCode = 10;
            MinutosEventoEncomenda = 15;

            // This flag goes through a string property marked NotMapped, so the stored column is
            // bound to the bool property instead.
            UtilizaTransferDadosMongo = false;
            HostMongo = "";
            PortaMongo = "";
            SenhaMongo = "";
            UsuarioMongo = "";
            NomeDBMongo = "";

            HostFreshDesk = "";
            KeyFreshDesk = "";

            NomeEmpresaWhatsApp = "";
            NumeroWhatsApp = "";
            UtilizaWhatsApp = false;
            KeyWhatsApp = "";
            HostWhatsApp = "";

            EmailRelatorios = "";
        }

        /// <summary>
        /// Same defaults as the parameterless constructor but with a caller-chosen key, so a
        /// default changed in one constructor must also be changed in the other.
        /// </summary>
        public ADM_ParametroDTO(int pCodigo)
        {
            Codigo = pCodigo;
            HostPABX = "";
            PortaPABX = "";
            UsuarioPABX = String.Empty;
            SenhaPABX = String.Empty;
            PortaMinimaSTP = "";
            PortaMaximaSTP = "";
            PortaProcessador = "";
            HostServidor = "";
            HostExternoServidor = "";
            HostDDNS = "";
            MaskServidor = "";
            PortaServidorWebAPI = "";

            ZabbixHost = "";
            ZabbixUsuario = "";
            ZabbixSenha = "";

            AsteriskIntegHost = "";
            AsteriskIntegPorta = "";
            AsteriskIntegUsuario = "";
            AsteriskIntegSenha = "";

            UtechIntegHost = "";
            UtechIntegPorta = "";
            UtechIntegUsuario = "";
            UtechIntegSenha = "";

            MailHost = "";
            MailPort = "";
            MailUser = "";
            MailPass = "";
            MailSSL = false;
            MailDefaultConfig = false;

            PagSeguroEmail = "";
            PagSeguroToken = "";

            SendPulseClientID = "";
            SendPulseClientSecret = "";

            SendPulseEmailAutomacao = "";
            SendPulseURLAutomacao = "";

            ScondAutorization = "";
            SCondTenant = "";
            SCondUsuario = "";
            SCondSenha = "";
            SCondURLPsim = "";
            NomeEmpresa = "";
            EmailsAlerta = "";
            PortalURL = "";
            CodigoLogo = 0;
            UtilizaIntegracaoLigacaoAsterisk = false;
            UtilizaIntegracaoLigacaoUtech = false;
            ToqueInfinito = true;
            UtilizaPJSIP = false;
            UtilizaTransbordo = true;
            UtilizaSCond = false;
            UtilizaSendPulse = false;
            QtdCreditoQRCode = 10;
            MinutosEventoEncomenda = 15;

            UtilizaTransferDadosMongo = false;
            HostMongo = "";
            PortaMongo = "";
            SenhaMongo = "";
            UsuarioMongo = "";
            NomeDBMongo = "";

            HostFreshDesk = "";
            KeyFreshDesk = "";

            NomeEmpresaWhatsApp = "";
            NumeroWhatsApp = "";
            UtilizaWhatsApp = false;
            KeyWhatsApp = "";
            HostWhatsApp = "";

            EmailRelatorios = "";
        }

        /// <summary>
        /// Primary key, generated by the database as an identity, stored in column CodigoParametro
        /// and serialized under the same name instead of Codigo.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoParametro")]
        [JsonProperty("CodigoParametro")]
        public virtual int Codigo {
            get { return _codigo; }
            set { _codigo = value; }
        }

        [MaxLength(50)]
        public virtual String HostPABX { get; set; }
        /// <summary>
        /// Ports are kept as text limited to five characters, which fits any TCP or UDP port such
        /// as 5060 or 65535; no numeric range check is made here.
        /// </summary>
        [MaxLength(5)]
        public virtual String PortaPABX { get; set; }
        [MaxLength(30)]
        public virtual String UsuarioPABX { get; set; }
        [MaxLength(30)]
        public virtual String SenhaPABX { get; set; }
        /// <summary>
        /// The minimum and maximum ports are stored independently; this class does not check that
        /// the minimum is below the maximum.
        /// </summary>
        [MaxLength(5)]
        public virtual String PortaMinimaSTP { get; set; }
        [MaxLength(5)]
        public virtual String PortaMaximaSTP { get; set; }
        [MaxLength(5)]
        public virtual String PortaProcessador { get; set; }
        [MaxLength(50)]
        public virtual String HostServidor { get; set; }
        [MaxLength(50)]
        public virtual String HostExternoServidor { get; set; } 
        /// <summary>
        /// Allows 250 characters, unlike the 50 allowed for the other server hosts.
        /// </summary>
        [MaxLength(250)]
        public virtual String HostDDNS { get; set; }
        [MaxLength(50)]
        public virtual String MaskServidor { get; set; }
        [MaxLength(5)]
        public virtual String PortaServidorWebAPI { get; set; }
        /// <summary>
        /// Column and JSON name are ZabbixUrl, so renaming the property does not change what is
        /// stored or sent.
        /// </summary>
        [MaxLength(50)]
        [Column("ZabbixUrl")]
        [JsonProperty("ZabbixUrl")]
        public virtual String ZabbixHost { get; set; }
        /// <summary>
        /// Stored and serialized as ZabbixUser rather than under the property name.
        /// </summary>
        [MaxLength(20)]
        [Column("ZabbixUser")]
        [JsonProperty("ZabbixUser")]
        public virtual String ZabbixUsuario { get; set; }
        [MaxLength(30)]
        public virtual String ZabbixSenha { get; set; }

        [MaxLength(250)]
        public virtual String AsteriskIntegHost { get; set; }
        [MaxLength(5)]
        public virtual String AsteriskIntegPorta { get; set; }
        [MaxLength(50)]
        public virtual String AsteriskIntegUsuario { get; set; }
        [MaxLength(50)]
        public virtual String AsteriskIntegSenha { get; set; }

        [MaxLength(250)]
        public virtual String UtechIntegHost { get; set; }
        [MaxLength(5)]
        public virtual String UtechIntegPorta { get; set; }
        [MaxLength(50)]
        public virtual String UtechIntegUsuario { get; set; }
        [MaxLength(50)]
        public virtual String UtechIntegSenha { get; set; }

        [MaxLength(250)]
        public virtual String MailHost { get; set; }
        [MaxLength(5)]
        public virtual String MailPort { get; set; }
        [MaxLength(50)]
        public virtual String MailUser { get; set; }
        [MaxLength(50)]
        public virtual String MailPass { get; set; }
        /// <summary>
        /// These two mail switches are plain bools mapped directly, without the one-character
        /// string conversion used by other flags.
        /// </summary>
        public virtual Boolean MailSSL { get; set; }
        public virtual Boolean MailDefaultConfig { get; set; }

        [MaxLength(250)]
        public virtual String PagSeguroEmail { get; set; }
        /// <summary>
        /// The token allows up to 500 characters, the second largest limit in the class.
        /// </summary>
        [MaxLength(500)]
        public virtual String PagSeguroToken { get; set; }

        [MaxLength(100)]
        public virtual String SendPulseClientID { get; set; }
        [MaxLength(100)]
        public virtual String SendPulseClientSecret { get; set; }

        [MaxLength(250)]
        public virtual String SendPulseURLAutomacao { get; set; }
        [MaxLength(250)]
        public virtual String SendPulseEmailAutomacao { get; set; }

        /// <summary>
        /// The property name is used as spelled, so its column is also named ScondAutorization.
        /// </summary>
        [MaxLength(200)]
        public virtual String ScondAutorization { get; set; }

        [MaxLength(200)]
        public virtual String SCondTenant { get; set; }

        [MaxLength(150)]
        public virtual String SCondUsuario { get; set; }

        [MaxLength(150)]
        public virtual String SCondSenha { get; set; }

        [MaxLength(250)]
        public virtual String SCondURLPsim { get; set; }

        [MaxLength(250)]
        public virtual String NomeEmpresa
        {
            get { return _nomeEmpresa; }
            set { _nomeEmpresa = value; }
        }
        /// <summary>
        /// At 5000 characters this is the largest text limit in the class.
        /// </summary>
        [MaxLength(5000)]
        public virtual String EmailsAlerta
        {
            get { return _emailsAlerta; }
            set { _emailsAlerta = value; }
        }

        [MaxLength(250)]
        public virtual String PortalURL
        {
            get { return _portalURL; }
            set { _portalURL = value; }
        }
        /// <summary>
        /// A plain int with no MaxLength; both constructors set it to 0.
        /// </summary>
        public virtual int CodigoLogo {
            get { return _codigoLogo; }
            set { _codigoLogo = value; }
        }

        /// <summary>
        /// Holds the switch as a one-character string in column UtilizaIntegracaoAsterisk;
        /// JsonIgnore leaves only the bool form in JSON.
        /// </summary>
        [MaxLength(1)]
        [Column("UtilizaIntegracaoAsterisk")]
        [JsonIgnore]
        private string UtilizaIntegracaoLigacaoAsteriskTMP {
            get { return _utilizaIntegracaoLigacaoAsterisk; }
            set { _utilizaIntegracaoLigacaoAsterisk = value; }
        }

        /// <summary>
        /// Each read converts the stored string with TransformaBoolean and each write replaces it
        /// with TransformaBooleanString, so the bool itself is never kept; it carries the same
        /// Column name as its string property.
        /// </summary>
        [Column("UtilizaIntegracaoAsterisk")]
        public virtual bool UtilizaIntegracaoLigacaoAsterisk {
            get { return UtilClasses.TransformaBoolean(UtilizaIntegracaoLigacaoAsteriskTMP); }
            set { UtilizaIntegracaoLigacaoAsteriskTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// Same string-and-bool pairing as the Asterisk switch, stored in column
        /// UtilizaIntegracaoUtech.
        /// </summary>
        [MaxLength(1)]
        [Column("UtilizaIntegracaoUtech")]
        [JsonIgnore]
        private string UtilizaIntegracaoLigacaoUtechTMP {
            get { return _utilizaIntegracaoLigacaoUtech; }
            set { _utilizaIntegracaoLigacaoUtech = value; }
        }
        [Column("UtilizaIntegracaoUtech")]
        public virtual bool UtilizaIntegracaoLigacaoUtech {
            get { return UtilClasses.TransformaBoolean(UtilizaIntegracaoLigacaoUtechTMP); }
            set { UtilizaIntegracaoLigacaoUtechTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// String form of ToqueInfinito, stored in the column of that name and hidden from JSON.
        /// </summary>
        [MaxLength(1)]
        [Column("ToqueInfinito")]
        [JsonIgnore]
        private string ToqueInfinitoTMP {
            get { return _toqueInfinito; }
            set { _toqueInfinito = value; }
        }
        /// <summary>
        /// Unlike the Asterisk and Utech switches, this bool view carries no Column attribute of
        /// its own.
        /// </summary>
        public virtual bool ToqueInfinito {
            get { return UtilClasses.TransformaBoolean(ToqueInfinitoTMP); }
            set { ToqueInfinitoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        [MaxLength(1)]
        [Column("UtilizaPJSIP")]
        [JsonIgnore]
        private string UtilizaPJSIPTMP {
            get { return _utilizaPJSIP; }
            set { _utilizaPJSIP = value; }
        }
        public virtual bool UtilizaPJSIP {
            get { return UtilClasses.TransformaBoolean(UtilizaPJSIPTMP); }
            set { UtilizaPJSIPTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// String form of UtilizaTransbordo; the bool view below converts it in both directions.
        /// </summary>
        [MaxLength(1)]
        [Column("UtilizaTransbordo")]
        [JsonIgnore]
        private string UtilizaTransbordoTMP {
            get { return _utilizaTransbordo; }
            set { _utilizaTransbordo = value; }
        }
        public virtual bool UtilizaTransbordo {
            get { return UtilClasses.TransformaBoolean(UtilizaTransbordoTMP); }
            set { UtilizaTransbordoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// UtilizaSendPulse and UtilizaSCond are stored directly as bools, with no conversion step.
        /// </summary>
        public virtual Boolean UtilizaSendPulse
        {
            get { return _utilizaSendPulse; }
            set { _utilizaSendPulse = value; }
        }
        public virtual Boolean UtilizaSCond
        {
            get { return _utilizaSCond; }
            set { _utilizaSCond = value; }
        }

        /// <summary>
        /// Any int is accepted; the constructors start it at 15 and nothing here limits the range.
        /// </summary>
        public virtual int MinutosEventoEncomenda
        {
            get { return _minutosEventoEncomenda; }
            set { _minutosEventoEncomenda = value; }
        }

        public virtual int QtdCreditoQRCode
        {
            get { return _qtdCreditoQRCode; }
            set { _qtdCreditoQRCode = value; }
        }

        /// <summary>
        /// Marked NotMapped, so this string is not a column; it only holds the converted value for
        /// the bool property below.
        /// </summary>
        [MaxLength(1)]
        [JsonIgnore]
        [NotMapped]
        private string UtilizaTranferDadosMongoTMP
        {
            get { return _utilizaTransferDadosMongo; }
            set { _utilizaTransferDadosMongo = value; }
        }

        /// <summary>
        /// Here the bool property itself is bound to column UtilizaTranferDadosMongo, spelled as
        /// written, while reads and writes still pass through the string conversion.
        /// </summary>
        [Column("UtilizaTranferDadosMongo")]
        public virtual bool UtilizaTransferDadosMongo
        {
            get { return UtilClasses.TransformaBoolean(UtilizaTranferDadosMongoTMP); }
            set { UtilizaTranferDadosMongoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        /// <summary>
        /// Host, port, user, password and database name are kept as separate strings; the port
        /// follows the five-character limit used for other ports.
        /// </summary>
        [MaxLength(50)]
        public virtual String HostMongo { get; set; }
        [MaxLength(5)]
        public virtual String PortaMongo { get; set; }
        [MaxLength(50)]
        public virtual String UsuarioMongo { get; set; }
        [MaxLength(50)]
        public virtual String SenhaMongo { get; set; }
        [MaxLength(50)]
        public virtual String NomeDBMongo { get; set; }

        [MaxLength(250)]
        public virtual String HostFreshDesk { get; set; }
        [MaxLength(250)]
        public virtual String KeyFreshDesk { get; set; }

        [MaxLength(250)]
        public virtual String NomeEmpresaWhatsApp { get; set; }
        [MaxLength(250)]
        public virtual String NumeroWhatsApp { get; set; }

        /// <summary>
        /// A plain bool, stored directly and set to false by both constructors.
        /// </summary>
        public virtual bool UtilizaWhatsApp { get => _utilizaWhatsApp; set => _utilizaWhatsApp = value; }
        [MaxLength(250)]
        public virtual String KeyWhatsApp { get; set; }
        [MaxLength(250)]
        public virtual String HostWhatsApp { get; set; }

        /// <summary>
        /// Has no MaxLength, and neither constructor assigns it, so it is null on a new instance.
        /// </summary>
        public virtual string Licensa
        {
            get { return _licensa; }
            set { _licensa = value; }
        }
        public virtual string EmailRelatorios
        {
            get { return _emailRelatorios; }
            set { _emailRelatorios = value; }
        }

        /// <summary>
        /// Neither of these is set by a constructor: the switch starts false and the token starts
        /// null.
        /// </summary>
        public virtual bool MeuCondominioWebHabilita { get => meuCondominioWebHabilita; set => meuCondominioWebHabilita = value; }
        public virtual string MeuCondominioWebTokenEmpresa { get => meuCondominioWebTokenEmpresa; set => meuCondominioWebTokenEmpresa = value; }

        /// <summary>
        /// These four switches are never assigned by the constructors, so a new instance has all of
        /// them off.
        /// </summary>
        public virtual bool DesabilitaControleVisitasAtivas { get => desabilitaControleVisitasAtivas; set => desabilitaControleVisitasAtivas = value; }
        public virtual bool HabilitaIntegracaoDGuard { get => habilitaIntegracaoDGuard; set => habilitaIntegracaoDGuard = value; }
        public virtual bool HabilitaAssistenteOperacao { get => habilitaAssistenteOperacao; set => habilitaAssistenteOperacao = value; }
        public virtual bool AutoAtendimentoSoftPhone { get => autoAtendimentoSoftPhone; set => autoAtendimentoSoftPhone = value; }

        /// <summary>
        /// Null on a new instance until a caller assigns it.
        /// </summary>
        public virtual string TokenMonuv { get => _tokenMonuv; set => _tokenMonuv = value; }
    }
}
