using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// The class has no Column or JsonProperty rename on Codigo, so the key is stored and
    /// serialized as "Codigo", unlike most classes in this set.
    /// </summary>
    [Table("PRO_Media")]
    public class PRO_MediaDTO
    {
        #region Propriedades/Atributos

        /// <summary>
        /// An atributo [_codigo].
        /// </summary>
        private Int32 _codigo { get; set; }
        /// <summary>
        /// An atributo [_titulo].
        /// </summary>
        private String _titulo { get; set; }
        /// <summary>
        /// An atributo [_imagem].
        /// </summary>
        private String _imagem { get; set; }
        /// <summary>
        /// An atributo [_dataCadastro].
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        /// <summary>
        /// An atributo [_dataInicio].
        /// </summary>
        private DateTime _dataInicio { get; set; }
        /// <summary>
        /// An atributo [_dataExpiracao].
        /// </summary>
        private DateTime _dataExpiracao { get; set; }
        /// <summary>
        /// An atributo [_codigoCliente].
        /// </summary>
        private Int32 _codigoCliente { get; set; }
        #endregion

        #region Construtores 

        /// <summary>
        /// Construtor da Classe, mini "Constructor".
        /// </summary>
        public PRO_MediaDTO()
        {
            this.Codigo = 0;
            // Strings start empty rather than null, so callers can read Titulo and Imagem without
            // a null check.
            this.Titulo = "";
            this.Imagem = "";
            // DataCadastro is assigned twice in each constructor; the later assignment wins and
            // both read DateTime.Now.
            this.DataCadastro = DateTime.Now;
            this.DataInicio = DateTime.Now;
            // DataInicio and DataExpiracao both start at the moment of construction, so a new item
            // has a zero-length period until the caller sets them.
            this.DataExpiracao = DateTime.Now;
            this.CodigoCliente = 0;

            this.DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Construtor da Classe, mini "Constructor".
        /// </summary>
        public PRO_MediaDTO(Int32 pCodigo)
        {
	        // This overload repeats the defaults of the parameterless constructor and only adds
	        // the key.
	        this.Codigo = pCodigo;
            this.Titulo = "";
            this.Imagem = "";
            this.DataCadastro = DateTime.Now;
            this.DataInicio = DateTime.Now;
            this.DataExpiracao = DateTime.Now;
            this.CodigoCliente = 0;

            this.DataCadastro = DateTime.Now;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Property do Codigo.
        /// </summary>
        
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual Int32 Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        /// <summary>
        /// Property do Titulo.
        /// </summary>
        [MaxLength(500)]
        public virtual String Titulo
        {
            get { return _titulo; }
            set { _titulo = value; }
        }
        /// <summary>
        /// Property do Imagem.
        /// </summary>
        [Column(TypeName="varchar(max)")]
        public virtual String Imagem
        {
            get { return _imagem; }
            set { _imagem = value; }
        }
        /// <summary>
        /// Property do DataCadastro.
        /// </summary>
        
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
        /// <summary>
        /// Property do DataExpiracao.
        /// </summary>
        
        public virtual DateTime DataExpiracao
        {
            get { return _dataExpiracao; }
            set { _dataExpiracao = value; }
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
        /// Property do DataInicio.
        /// </summary>
        
        public virtual DateTime DataInicio
        {
            get { return _dataInicio; }
            set { _dataInicio = value; }
        }
        #endregion
    }
}
