using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Unlike the other classes here, neither constructor sets DataHoraGerou, so it stays
    /// DateTime.MinValue unless it is assigned.
    /// </summary>
    [Table("PRO_Passagem")]
    public class PRO_PassagemDTO
    {
        #region Propriedades/Atributos

        /// <summary>
        /// An atributo [_codigo].
        /// </summary>
        private Int32 _codigo { get; set; }
        /// <summary>
        /// An atributo [_evento].
        /// </summary>
        private String _evento { get; set; }
        /// <summary>
        /// An atributo [_modo].
        /// </summary>
        private String _modo { get; set; }
        /// <summary>
        /// An atributo [_tipo].
        /// </summary>
        private String _tipo { get; set; }
        /// <summary>
        /// An atributo [_serial].
        /// </summary>
        private String _serial { get; set; }
        /// <summary>
        /// An atributo [_dataHora].
        /// </summary>
        private DateTime _dataHora { get; set; }
        /// <summary>
        /// An atributo [_informacaoEvento].
        /// </summary>
        private String _informacaoEvento { get; set; }
        /// <summary>
        /// An atributo [_codigoCliente].
        /// </summary>
        private Int32 _codigoCliente { get; set; }
        /// <summary>
        /// An atributo [_numeroApartamento].
        /// </summary>
        private String _numeroApartamento { get; set; }
        /// <summary>
        /// An atributo [_tipoEquipamento].
        /// </summary>
        private String _tipoEquipamento { get; set; }
        /// <summary>
        /// An atributo [_codigoEquipamento].
        /// </summary>
        private Int32 _codigoEquipamento { get; set; }
        /// <summary>
        /// An atributo [_descricaoEquipamento].
        /// </summary>
        private String _descricaoEquipamento { get; set; }
        /// <summary>
        /// An atributo [_saida].
        /// </summary>
        private String _saida { get; set; }
        /// <summary>
        /// An atributo [_dataHoraGerou].
        /// </summary>
        private DateTime _dataHoraGerou { get; set; }
        /// <summary>
        /// An atributo [_codigoPessoa].
        /// </summary>
        private Int32 _codigoPessoa { get; set; }
        /// <summary>
        /// An atributo [_codigoImagem].
        /// </summary>
        private Int32 _codigoImagem { get; set; }
        /// <summary>
        /// An atributo [_nomePessoa].
        /// </summary>
        private String _nomePessoa { get; set; }
        /// <summary>
        /// An atributo [_tipoResponsavel].
        /// </summary>
        private String _tipoResponsavel { get; set; }
        /// <summary>
        /// An atributo [_leitora].
        /// </summary>
        private String _leitora { get; set; }
        /// <summary>
        /// An atributo [_observacao].
        /// </summary>
        private String _observacao { get; set; }
        /// <summary>
        /// An atributo [_bloco].
        /// </summary>
        private String _bloco { get; set; }
        /// <summary>
        /// An atributo [_codigoBloco].
        /// </summary>
        private Int32 _codigoBloco { get; set; }
        /// <summary>
        /// An atributo [_codigoUnidade].
        /// </summary>
        private Int32 _codigoUnidade { get; set; }
        /// <summary>
        /// An atributo [_lpr].
        /// </summary>
        private Boolean _lpr { get; set; }
        #endregion

        #region Construtores 

        /// <summary>
        /// Construtor da Classe, mini "Constructor".
        /// </summary>
        public PRO_PassagemDTO()
        {
            // Only the fields up to Saida get defaults. CodigoPessoa, CodigoImagem, CodigoBloco
            // and CodigoUnidade start at 0, NomePessoa through Bloco start at null, and LPR starts
            // false.
            this.Codigo = 0;
            this.Evento = "";
            this.Modo = "";
            this.Tipo = "";
            this.Serial = "";
            // The extra semicolon is an empty statement and has no effect.
            this.DataHora = UtilClasses.DataHoraMinima; ;
            this.InformacaoEvento = "";
            this.CodigoCliente = 0;
            // NumeroApartamento allows only five characters, far fewer than the other text fields
            // here; a longer unit number fails the MaxLength validation.
            this.NumeroApartamento = "";
            this.TipoEquipamento = "";
            this.CodigoEquipamento = 0;
            this.DescricaoEquipamento = "";
            this.Saida = "";


        }

        /// <summary>
        /// Construtor da Classe, mini "Constructor".
        /// </summary>
        public PRO_PassagemDTO(Int32 pCodigo)
        {
	        // This overload keeps the same partial defaults as the parameterless one, with the key
	        // supplied.
	        this.Codigo = pCodigo;
            this.Evento = "";
            this.Modo = "";
            this.Tipo = "";
            this.Serial = "";
            this.DataHora = UtilClasses.DataHoraMinima; ;
            this.InformacaoEvento = "";
            this.CodigoCliente = 0;
            this.NumeroApartamento = "";
            this.TipoEquipamento = "";
            this.CodigoEquipamento = 0;
            this.DescricaoEquipamento = "";
            this.Saida = "";
        }
        #endregion

        #region Properties

        /// <summary>
        /// Property do Codigo.
        /// </summary>
        
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoPassagem")]
        [Newtonsoft.Json.JsonProperty("CodigoPassagem")]
        public virtual Int32 Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        /// <summary>
        /// Property do Evento.
        /// </summary>
        [MaxLength(150)]
        public virtual String Evento
        {
            get { return _evento; }
            set { _evento = value; }
        }
        /// <summary>
        /// Property do Modo.
        /// </summary>
        [MaxLength(150)]
        public virtual String Modo
        {
            get { return _modo; }
            set { _modo = value; }
        }
        /// <summary>
        /// Property do Tipo.
        /// </summary>
        [MaxLength(150)]
        public virtual String Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
        /// <summary>
        /// Property do Serial.
        /// </summary>
        [MaxLength(150)]
        public virtual String Serial
        {
            get { return _serial; }
            set { _serial = value; }
        }
        /// <summary>
        /// Property do DataHora.
        /// </summary>
        
        public virtual DateTime DataHora
        {
            get { return _dataHora; }
            set { _dataHora = value; }
        }
        /// <summary>
        /// Property do InformacaoEvento.
        /// </summary>
        [MaxLength(150)]
        public virtual String InformacaoEvento
        {
            get { return _informacaoEvento; }
            set { _informacaoEvento = value; }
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
        /// Property do NumeroApartamento.
        /// </summary>
        [MaxLength(5)]
        public virtual String NumeroApartamento
        {
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
        }
        /// <summary>
        /// Property do TipoEquipamento.
        /// </summary>
        [MaxLength(255)]
        public virtual String TipoEquipamento
        {
            get { return _tipoEquipamento; }
            set { _tipoEquipamento = value; }
        }
        /// <summary>
        /// Property do CodigoEquipamento.
        /// </summary>
        
        public virtual Int32 CodigoEquipamento
        {
            get { return _codigoEquipamento; }
            set { _codigoEquipamento = value; }
        }
        
        /// <summary>
        /// Property do DescricaoEquipamento.
        /// </summary>
        [MaxLength(255)]
        public virtual String DescricaoEquipamento
        {
            get { return _descricaoEquipamento; }
            set { _descricaoEquipamento = value; }
        }
        /// <summary>
        /// Property do Saida.
        /// </summary>
        [MaxLength(255)]
        public virtual String Saida
        {
            get { return _saida; }
            set { _saida = value; }
        }
        /// <summary>
        /// CodigoPessoa, CodigoImagem and CodigoBloco use 0 to mean not set, since none of them is
        /// nullable.
        /// </summary>
        public virtual int CodigoPessoa
        {
            get { return _codigoPessoa; }
            set { _codigoPessoa = value; }
        }

        /// <summary>
        /// DataHoraGerou is kept apart from DataHora; as a non-nullable DateTime it can never be
        /// null and defaults to DateTime.MinValue.
        /// </summary>
        public virtual DateTime DataHoraGerou
        {
            get { return _dataHoraGerou; }
            set { _dataHoraGerou = value; }
        }

        public virtual int CodigoImagem
        {
            get { return _codigoImagem; }
            set { _codigoImagem = value; }
        }
        [MaxLength(300)]
        public virtual string NomePessoa
        {
            get { return _nomePessoa; }
            set { _nomePessoa = value; }
        }

        [MaxLength(50)]
        public virtual string TipoResponsavel
        {
            get { return _tipoResponsavel; }
            set { _tipoResponsavel = value; }
        }

        [MaxLength(50)]
        public virtual string Leitora
        {
            get { return _leitora; }
            set { _leitora = value; }
        }

        /// <summary>
        /// Observacao allows up to 8000 characters, the largest limit in this class.
        /// </summary>
        [MaxLength(8000)]
        public virtual string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        [MaxLength(50)]
        public virtual string Bloco
        {
            get { return _bloco; }
            set { _bloco = value; }
        }

        public virtual int CodigoBloco
        {
            get { return _codigoBloco; }
            set { _codigoBloco = value; }
        }

        /// <summary>
        /// Property do CodigoUnidade.
        /// </summary>

        public virtual Int32 CodigoUnidade
        {
            get { return _codigoUnidade; }
            set { _codigoUnidade = value; }
        }

        /// <summary>
        /// LPR is neither stored nor serialized, so it holds a value only in memory and is lost on
        /// any save or JSON round trip.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [NotMapped]
        public virtual bool LPR
        {
            get { return _lpr; }
            set { _lpr = value; }
        }
        #endregion
    }
}
