/*
 * Holds one row of PRO_ControlID_Facial: a client's facial terminal with its host, port, model,
 * terminal number, device identifier, login credentials, firmware version, last receipt time and
 * registration time. Both constructors set the same defaults and differ only in the key.
 * RecebeQRVisitante converts in the opposite direction from the flags elsewhere in this namespace:
 * it is stored as a bool in a private property and exposed as a string. Apart from that, each
 * public property just forwards to its private auto-property.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;

namespace Rennerio.Classes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("PRO_ControlID_Facial")]
    public class PRO_ControlID_FacialDTO
    {
        /// <summary>
        /// Defaults for a new record: RecebeInformacao and PoucoUso start as "N", UltimoRecebimento
        /// at DataHoraMinima, DataCadastro at the local time of construction, and all other text
        /// empty.
        /// </summary>
        public PRO_ControlID_FacialDTO()
        {
            this.Codigo = 0;
            this.CodigoCliente = 0;
            this.Descricao = string.Empty;
            this.Host = string.Empty;
            this.Porta = string.Empty;
            this.Modelo = string.Empty;
            this.RecebeInformacao = "N";
            this.IDTerminal = 0;
            this.DeviceIDControlID = string.Empty;
            this.Usuario = string.Empty;
            this.Senha = string.Empty;
            this.UltimoRecebimento = UtilClasses.DataHoraMinima;
            this.PoucoUso = "N";
            this.VersaoFirmware = string.Empty;
            this.DataCadastro = System.DateTime.Now;
        }

        /// <summary>
        /// Same defaults with the key from pCodigo. Neither constructor touches RecebeQRVisitante,
        /// so its backing bool stays false and the getter returns TransformaBooleanString(false).
        /// </summary>
        public PRO_ControlID_FacialDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.CodigoCliente = 0;
            this.Descricao = string.Empty;
            this.Host = string.Empty;
            this.Porta = string.Empty;
            this.Modelo = string.Empty;
            this.RecebeInformacao = "N";
            this.IDTerminal = 0;
            this.DeviceIDControlID = string.Empty;
            this.Usuario = string.Empty;
            this.Senha = string.Empty;
            this.UltimoRecebimento = UtilClasses.DataHoraMinima;
            this.PoucoUso = "N";
            this.VersaoFirmware = string.Empty;
            this.DataCadastro = System.DateTime.Now;
        }

        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _descricao { get; set; }
        private string _host { get; set; }
        private string _porta { get; set; }
        private string _modelo { get; set; }
        private string _recebeInformacao { get; set; }
        private int _iDTerminal { get; set; }
        private string _deviceIDControlID { get; set; }
        private string _usuario { get; set; }
        private string _senha { get; set; }
        private DateTime _ultimoRecebimento { get; set; }
        private string _poucoUso { get; set; }
        private string _versaoFirmware { get; set; }
        private DateTime _dataCadastro { get; set; }
        private bool _recebeQRVisitante { get; set; }


        /// <summary>
        /// Primary key, generated by the database on insert as declared by the Identity option.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value;  }
        }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// The port is kept as text of up to 50 characters, so no numeric range is checked here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(35)]
        public virtual string Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }

        /// <summary>
        /// RecebeInformacao and PoucoUso are not virtual and declare no MaxLength, unlike their
        /// neighbours, so a derived type cannot override them.
        /// </summary>
        public string RecebeInformacao
        {
            get { return _recebeInformacao; }
            set { _recebeInformacao = value; }
        }

        public virtual int IDTerminal
        {
            get { return _iDTerminal; }
            set { _iDTerminal = value; }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string DeviceIDControlID
        {
            get { return _deviceIDControlID; }
            set { _deviceIDControlID = value; }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }

        /// <summary>
        /// Usuario and Senha are strings capped at 50 characters and start empty.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        /// <summary>
        /// Starts at DataHoraMinima, and nothing in this class advances it, so a caller must assign
        /// each new receipt time.
        /// </summary>
        public virtual DateTime UltimoRecebimento
        {
            get { return _ultimoRecebimento; }
            set { _ultimoRecebimento = value; }
        }

        public string PoucoUso
        {
            get { return _poucoUso; }
            set { _poucoUso = value; }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        public virtual string VersaoFirmware
        {
            get { return _versaoFirmware; }
            set { _versaoFirmware = value; }
        }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        /// <summary>
        /// Private bool store tied to the RecebeQRVisitante column and hidden from JSON, so
        /// serialized output carries only the string form below.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.ComponentModel.DataAnnotations.Schema.Column("RecebeQRVisitante")]
        [JsonIgnore]
        private bool RecebeQRVisitanteTMP
        {
            get { return _recebeQRVisitante; }
            set { _recebeQRVisitante = value; }
        }
        /// <summary>
        /// Reads turn the stored bool into a string with TransformaBooleanString, and writes turn
        /// the incoming string back into a bool with TransformaBoolean. Any text assigned here is
        /// therefore kept only as whatever bool that helper yields.
        /// </summary>
        public virtual string RecebeQRVisitante
        {
            get {
                return Rennerio.Classes.Base.UtilClasses.TransformaBooleanString(RecebeQRVisitanteTMP);
            }
            set {
                this.RecebeQRVisitanteTMP = Rennerio.Classes.Base.UtilClasses.TransformaBoolean(value);
            }
        }
    }
}
