using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Two instances are equal when their Codigo values match, so unsaved modules that all still
    /// hold key 0 compare equal and collide in sets and dictionaries.
    /// </summary>
    [Table("PRO_ModuloGuarita")]
    public class PRO_ModuloGuaritaDTO : IEquatable<PRO_ModuloGuaritaDTO>
    {
        #region Propriedades/Atributos

        /// <summary>
        /// An atributo [_codigo].
        /// </summary>
        private Int32 _codigo { get; set; }
        /// <summary>
        /// An atributo [_codigoCliente].
        /// </summary>
        private Int32 _codigoCliente { get; set; }
        /// <summary>
        /// An atributo [_descricao].
        /// </summary>
        private String _descricao { get; set; }
        /// <summary>
        /// An atributo [_hostIP].
        /// </summary>
        private String _hostIP { get; set; }
        /// <summary>
        /// An atributo [_portaTCPUm].
        /// </summary>
        private String _portaTCPUm { get; set; }
        /// <summary>
        /// An atributo [_portaTCPDois].
        /// </summary>
        private String _portaTCPDois { get; set; }
        /// <summary>
        /// An atributo [_modoClient].
        /// </summary>
        private String _modoClient { get; set; }
        /// <summary>
        /// An atributo [_portaTCPClient].
        /// </summary>
        private String _portaTCPClient { get; set; }
        /// <summary>
        /// An atributo [_conectado].
        /// </summary>
        private String _conectado { get; set; }
        /// <summary>
        /// An atributo [_contactIDPanico].
        /// </summary>
        private String _contactIDPanico { get; set; }
        /// <summary>
        /// An atributo [_leitor1].
        /// </summary>
        private String _leitor1 { get; set; }
        /// <summary>
        /// An atributo [_leitor2].
        /// </summary>
        private String _leitor2 { get; set; }
        /// <summary>
        /// An atributo [_leitor3].
        /// </summary>
        private String _leitor3 { get; set; }
        /// <summary>
        /// An atributo [_leitor4].
        /// </summary>
        private String _leitor4 { get; set; }
        /// <summary>
        /// An atributo [_leitor5].
        /// </summary>
        private String _leitor5 { get; set; }
        /// <summary>
        /// An atributo [_leitor6].
        /// </summary>
        private String _leitor6 { get; set; }
        /// <summary>
        /// An atributo [_leitor7].
        /// </summary>
        private String _leitor7 { get; set; }
        /// <summary>
        /// An atributo [_leitor8].
        /// </summary>
        private String _leitor8 { get; set; }
        /// <summary>
        /// An atributo [_ultimoRecebimento].
        /// </summary>
        private DateTime _ultimoRecebimento { get; set; }
        /// <summary>
        /// An atributo [_senha].
        /// </summary>
        private String _senha { get; set; }
        #endregion

        #region Construtores 

        /// <summary>
        /// Construtor da Classe, mini "Constructor".
        /// </summary>
        public PRO_ModuloGuaritaDTO()
        {
            this.Codigo = 0;
            this.CodigoCliente = 0;
            this.Descricao = String.Empty;
            this.HostIP = String.Empty;
            this.PortaTCPUm = String.Empty;
            this.PortaTCPDois = String.Empty;
            // Setting the Boolean properties here writes through to the one-character string
            // columns, so those columns never start out null.
            this.ModoClient = false;
            this.PortaTCPClient = String.Empty;
            this.Conectado = false;
            // "E130" is the default for ContactIDPanico and fits its five-character limit.
            this.ContactIDPanico = "E130";
            this.Leitor1 = String.Empty;
            this.Leitor2 = String.Empty;
            this.Leitor3 = String.Empty;
            this.Leitor4 = String.Empty;
            this.Leitor5 = String.Empty;
            this.Leitor6 = String.Empty;
            this.Leitor7 = String.Empty;
            this.Leitor8 = String.Empty;
            // UltimoRecebimento starts at UtilClasses.DataHoraMinima, so a module that has never
            // sent anything shows the minimum date rather than the time it was built.
            this.UltimoRecebimento = UtilClasses.DataHoraMinima;
            this.Senha = "";
            // This constructor sets MacAddress before UltimoRecebimento and the other one sets it
            // after; the order has no effect because the properties are independent.
            this.MacAddress = String.Empty;

            this.DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Construtor da Classe, mini "Constructor".
        /// </summary>
        public PRO_ModuloGuaritaDTO(Int32 pCodigo)
        {
	        // This overload differs from the parameterless constructor only in the key; defaults
	        // added to one must also be added to the other.
	        this.Codigo = pCodigo;
            this.CodigoCliente = 0;
            this.Descricao = String.Empty;
            this.HostIP = String.Empty;
            this.PortaTCPUm = String.Empty;
            this.PortaTCPDois = String.Empty;
            this.ModoClient = false;
            this.PortaTCPClient = String.Empty;
            this.Conectado = false;
            this.ContactIDPanico = "E130";
            this.Leitor1 = String.Empty;
            this.Leitor2 = String.Empty;
            this.Leitor3 = String.Empty;
            this.Leitor4 = String.Empty;
            this.Leitor5 = String.Empty;
            this.Leitor6 = String.Empty;
            this.Leitor7 = String.Empty;
            this.Leitor8 = String.Empty;
            this.MacAddress = String.Empty;
            this.UltimoRecebimento = UtilClasses.DataHoraMinima;
            this.Senha = "";

            this.DataCadastro = DateTime.Now;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Property do Codigo.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoModuloGuarita")]
        [JsonProperty("CodigoModuloGuarita")]
        public virtual Int32 Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        /// <summary>
        /// Property do CodigoCliente.
        /// </summary>
        public virtual Int32 CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }
        /// <summary>
        /// Property do Descricao.
        /// </summary>
        [MaxLength(250)]
        public virtual String Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }
        /// <summary>
        /// Property do HostIP.
        /// </summary>
        [MaxLength(50)]
        public virtual String HostIP
        {
            get { return _hostIP; }
            set { _hostIP = value; }
        }
        /// <summary>
        /// Property do PortaTCPUm.
        /// </summary>
        [MaxLength(5)]
        public virtual String PortaTCPUm
        {
            get { return _portaTCPUm; }
            set { _portaTCPUm = value; }
        }
        /// <summary>
        /// Property do PortaTCPDois.
        /// </summary>
        [MaxLength(5)]
        public virtual String PortaTCPDois
        {
            get { return _portaTCPDois; }
            set { _portaTCPDois = value; }
        }

        /// <summary>
        /// Property temporária para conversão do Modo Client.
        /// </summary>
        [MaxLength(1)]
        [Column("ModoClient")]
        [JsonIgnore]
        private String ModoClientTMP
        {
            get { return _modoClient; }
            set { _modoClient = value; }
        }

        /// <summary>
        /// Property do ModoClient(Tranformações).
        /// </summary>
        public virtual Boolean ModoClient
        {
            // Each read converts the stored string, so changing ModoClientTMP directly changes
            // ModoClient immediately.
            get { return UtilClasses.TransformaBoolean(this.ModoClientTMP); }
            set { this.ModoClientTMP = UtilClasses.TransformaBooleanString(value); }
        }
        /// <summary>
        /// Property do PortaTCPClient.
        /// </summary>
        [MaxLength(5)]
        public virtual String PortaTCPClient
        {
            get { return _portaTCPClient; }
            set { _portaTCPClient = value; }
        }

        /// <summary>
        /// Property temporária para conversão do Conectado.
        /// </summary>
        [MaxLength(1)]
        [Column("Conectado")]
        [JsonIgnore]
        private String ConectadoTMP
        {
            get { return _conectado; }
            set { _conectado = value; }
        }

        /// <summary>
        /// Property do Conectado(Tranformações).
        /// </summary>
        public virtual Boolean Conectado
        {
            // Each write stores the converted string form, so the value round-trips only as far as
            // UtilClasses maps it both ways.
            get { return UtilClasses.TransformaBoolean(this.ConectadoTMP); }
            set { this.ConectadoTMP = UtilClasses.TransformaBooleanString(value); }
        }
        /// <summary>
        /// Property do ContactIDPanico.
        /// </summary>
        [MaxLength(5)]
        public virtual String ContactIDPanico
        {
            get { return _contactIDPanico; }
            set { _contactIDPanico = value; }
        }
        /// <summary>
        /// Property do Leitor1.
        /// </summary>
        [MaxLength(250)]
        public virtual String Leitor1
        {
            get { return _leitor1; }
            set { _leitor1 = value; }
        }
        /// <summary>
        /// Property do Leitor2.
        /// </summary>
        [MaxLength(250)]
        public virtual String Leitor2
        {
            get { return _leitor2; }
            set { _leitor2 = value; }
        }
        /// <summary>
        /// Property do Leitor3.
        /// </summary>
        [MaxLength(250)]
        public virtual String Leitor3
        {
            get { return _leitor3; }
            set { _leitor3 = value; }
        }
        /// <summary>
        /// Property do Leitor4.
        /// </summary>
        [MaxLength(250)]
        public virtual String Leitor4
        {
            get { return _leitor4; }
            set { _leitor4 = value; }
        }
        /// <summary>
        /// Property do Leitor5.
        /// </summary>
        [MaxLength(250)]
        public virtual String Leitor5
        {
            get { return _leitor5; }
            set { _leitor5 = value; }
        }
        /// <summary>
        /// Property do Leitor6.
        /// </summary>
        [MaxLength(250)]
        public virtual String Leitor6
        {
            get { return _leitor6; }
            set { _leitor6 = value; }
        }
        /// <summary>
        /// Property do Leitor7.
        /// </summary>
        [MaxLength(250)]
        public virtual String Leitor7
        {
            get { return _leitor7; }
            set { _leitor7 = value; }
        }
        /// <summary>
        /// Property do Leitor8.
        /// </summary>
        [MaxLength(250)]
        public virtual String Leitor8
        {
            get { return _leitor8; }
            set { _leitor8 = value; }
        }
        /// <summary>
        /// Property do UltimoRecebimento.
        /// </summary>
        public virtual DateTime UltimoRecebimento
        {
            get { return _ultimoRecebimento; }
            set { _ultimoRecebimento = value; }
        }
        /// <summary>
        /// Property do Senha.
        /// </summary>
        [MaxLength(50)]
        public virtual String Senha
        {
            get { return _senha; }
            set { _senha = value; }
        }

        #region Defaults



        private DateTime _dataCadastro { get; set; }


        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
        #endregion
        /// <summary>
        /// Property do MacAddress.
        /// </summary>
        [MaxLength(50)]
        public virtual String MacAddress
        {
            get { return _macAddress; }
            set { _macAddress = value; }
        }

        /// <summary>
        /// Any object that is not a PRO_ModuloGuaritaDTO, including null, becomes null after the
        /// cast and so compares unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as PRO_ModuloGuaritaDTO);
        }

        public bool Equals(PRO_ModuloGuaritaDTO other)
        {
            // Only Codigo takes part in equality; two modules with the same key but different
            // hosts or readers count as equal.
            return other != null &&
                   Codigo == other.Codigo;
        }

        public override int GetHashCode()
        {
            // The hash depends only on Codigo, matching Equals, so changing Codigo while the
            // object sits in a hash set or dictionary loses it.
            return 1745598366 + Codigo.GetHashCode();
        }

        /// <summary>
        /// An atributo [_macAddress].
        /// </summary>
        private String _macAddress { get; set; }
        #endregion
    }
}
