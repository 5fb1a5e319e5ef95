/*
 * Holds one row of PRO_CentralDeAlarme: an alarm panel's description, make, model, network
 * addresses, port, MAC address, remote-access password number and registration timestamp. Three
 * connection flags, Ethernet, GPRS and Linha, are kept as one-character strings in private
 * properties and exposed as bools. Every read of a flag goes through
 * UtilClasses.TransformaBoolean, and every write goes through UtilClasses.TransformaBooleanString.
 * The constructors set only the timestamp and, optionally, the key, so strings start as null and
 * numbers at 0.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;

namespace Rennerio.Classes
{
    [System.ComponentModel.DataAnnotations.Schema.Table("PRO_CentralDeAlarme")]
    public class PRO_CentralDeAlarmeDTO
    {
        /// <summary>
        /// Only DataCadastro is initialized here. Every string, including the three flag backing
        /// strings, stays null until it is assigned.
        /// </summary>
        public PRO_CentralDeAlarmeDTO()
        {
            this.DataCadastro = System.DateTime.Now;
        }

        /// <summary>
        /// Same as the parameterless constructor, plus the key from pCodigo.
        /// </summary>
        public PRO_CentralDeAlarmeDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.DataCadastro = System.DateTime.Now;
        }

        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _descricao { get; set; }
        private string _marca { get; set; }
        private string _modelo { get; set; }
        private string _hostIP { get; set; }
        private string _ethernet { get; set; }
        private string _gPRS { get; set; }
        private string _linha { get; set; }
        private string _ip { get; set; }
        private int _porta { get; set; }
        private string _macAddress { get; set; }
        private int _senhaAcessoRemoto { get; set; }
        private DateTime _dataCadastro { get; set; }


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

        [System.ComponentModel.DataAnnotations.MaxLength(200)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        public virtual string Marca
        {
            get { return _marca; }
            set { _marca = value; }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        public virtual string Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string HostIP
        {
            get { return _hostIP; }
            set { _hostIP = value; }
        }

        /// <summary>
        /// Private string store for Ethernet. JsonIgnore keeps it out of JSON and NotMapped keeps
        /// it out of the table mapping, so the public bool is the only exposed form of this value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [JsonIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        private string EthernetTMP
        {
            get { return _ethernet; }
            set { _ethernet = value; }
        }

        /// <summary>
        /// Reads convert the stored string to a bool and writes convert it back, so a value
        /// survives the round trip only if the two UtilClasses helpers agree. On a fresh instance,
        /// this getter passes null to TransformaBoolean.
        /// </summary>
        public virtual bool Ethernet
        {
            get
            {
                return Rennerio.Classes.Base.UtilClasses.TransformaBoolean(EthernetTMP);
            }
            set
            {
                EthernetTMP = Rennerio.Classes.Base.UtilClasses.TransformaBooleanString(value);
            }
        }

        /// <summary>
        /// Follows the same pattern as EthernetTMP: private, ignored by JSON and unmapped, backing
        /// the GPRS bool.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [JsonIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        private string GPRSTemp
        {
            get { return _gPRS; }
            set { _gPRS = value; }
        }


        /// <summary>
        /// Converts through UtilClasses on every get and set, like Ethernet.
        /// </summary>
        public virtual bool GPRS
        {
            get
            {
                return Rennerio.Classes.Base.UtilClasses.TransformaBoolean(GPRSTemp);
            }
            set
            {
                GPRSTemp = Rennerio.Classes.Base.UtilClasses.TransformaBooleanString(value);
            }
        }


        /// <summary>
        /// Backing string for Linha, hidden from JSON and from the mapping in the same way as the
        /// other two flags.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [JsonIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        private string LinhaTMP
        {
            get { return _linha; }
            set { _linha = value; }
        }
        public virtual bool Linha
        {
            get
            {
                return Rennerio.Classes.Base.UtilClasses.TransformaBoolean(LinhaTMP);
            }
            set
            {
                LinhaTMP = Rennerio.Classes.Base.UtilClasses.TransformaBooleanString(value);
            }
        }

        /// <summary>
        /// Unlike HostIP, IP has no length cap. Porta below is an int here, whereas the other
        /// device records in this namespace keep the port as text.
        /// </summary>
        public virtual string IP
        {
            get { return _ip; }
            set { _ip = value;  }
        }

        public virtual int Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }

        public virtual string MacAddress
        {
            get { return _macAddress; }
            set { _macAddress = value; }
        }

        /// <summary>
        /// The remote-access password is held as an int, so leading zeros in an entered value are
        /// not kept; for example, 0123 is stored as 123.
        /// </summary>
        public virtual int SenhaAcessoRemoto
        {
            get { return _senhaAcessoRemoto; }
            set { _senhaAcessoRemoto = value; }
        }


        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

    }
}
