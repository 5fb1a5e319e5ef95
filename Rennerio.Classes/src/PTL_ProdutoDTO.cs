/*
 * Maps a product record to the PTL_Produto table and to JSON. It holds an identity key serialized
 * as CodigoProduto, a description, notes, an optional weight and size, a type, five URL slots and
 * a decimal price. Each public property reads and writes a private auto-property with no
 * conversion. Both constructors put a non-null default in every property, so strings start empty
 * and the nullable numbers start at zero.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Classe de mapeamento dos produtos
    /// </summary>
    [Table("PTL_Produto")]
    public class PTL_ProdutoDTO
    {
        #region Atributos de Manipulaçãoo
        private Int32 _codigo { get; set; }
        private String _descricao { get; set; }
        private String _observacoes { get; set; }
        private Single? _peso { get; set; }
        private Single? _tamanho { get; set; }
        private String _tipo { get; set; }
        private String _url1 { get; set; }
        private String _url2 { get; set; }
        private String _url3 { get; set; }
        private String _url4 { get; set; }
        private String _url5 { get; set; }
        private Decimal _valor { get; set; }
        private DateTime _dataCadastro { get; set; }
        #endregion

        #region Construtor
        public PTL_ProdutoDTO()
        {
            this.Codigo = 0;
            this.Descricao = String.Empty;
            this.Observacoes = String.Empty;
            // Peso and Tamanho are nullable, but a new instance gets 0 rather than null, so null
            // only appears when something assigns it later.
            this.Peso = 0.0f;
            this.Tamanho = 0.0f;
            this.Tipo = String.Empty;
            this.Url1 = String.Empty;
            this.Url2 = String.Empty;
            this.Url3 = String.Empty;
            this.Url4 = String.Empty;
            this.Url5 = String.Empty;
            this.Valor = 0;
            // Captured once from the local clock when the object is created; a later assignment
            // overwrites it.
            this.DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Differs from the parameterless constructor only in taking the key from pCodigo; every
        /// other property gets the same default.
        /// </summary>
        public PTL_ProdutoDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.Descricao = String.Empty;
            this.Observacoes = String.Empty;
            this.Peso = 0.0f;
            this.Tamanho = 0.0f;
            this.Tipo = String.Empty;
            this.Url1 = String.Empty;
            this.Url2 = String.Empty;
            this.Url3 = String.Empty;
            this.Url4 = String.Empty;
            this.Url5 = String.Empty;
            this.Valor = 0;
            this.DataCadastro = DateTime.Now;
        }
        #endregion

        #region Propriedades

        /// <summary>
        /// Código do produto
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoProduto")]
        [JsonProperty("CodigoProduto")]
        public virtual Int32 Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        [MaxLength(250)]
        public virtual String Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        /// <summary>
        /// The notes column allows up to 8000 characters, far wider than the 250 allowed for
        /// Descricao.
        /// </summary>
        [MaxLength(8000)]
        public virtual String Observacoes
        {
            get { return _observacoes; }
            set { _observacoes = value; }
        }

        /// <summary>
        /// Single? keeps float precision of about seven significant digits, so a weight such as
        /// 1.2345678 comes back rounded; null means no value was given.
        /// </summary>
        public virtual Single? Peso
        {
            get { return _peso; }
            set { _peso = value; }
        }

        public virtual Single? Tamanho
        {
            get { return _tamanho; }
            set { _tamanho = value; }
        }

        [MaxLength(50)]
        public virtual String Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        /// <summary>
        /// Url1 through Url5 are five independent slots of up to 500 characters each, with no
        /// ordering or fill rule enforced here; an unused slot holds an empty string after
        /// construction.
        /// </summary>
        [MaxLength(500)]
        public virtual String Url1
        {
            get { return _url1; }
            set { _url1 = value; }
        }

        [MaxLength(500)]
        public virtual String Url2
        {
            get { return _url2; }
            set { _url2 = value; }
        }

        [MaxLength(500)]
        public virtual String Url3
        {
            get { return _url3; }
            set { _url3 = value; }
        }

        [MaxLength(500)]
        public virtual String Url4
        {
            get { return _url4; }
            set { _url4 = value; }
        }

        [MaxLength(500)]
        public virtual String Url5
        {
            get { return _url5; }
            set { _url5 = value; }
        }

        /// <summary>
        /// Decimal keeps the price exact in base ten, so 0.10 plus 0.20 gives exactly 0.30; a new
        /// product starts at 0.
        /// </summary>
        public virtual Decimal Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        /// <summary>
        /// Data de Cadastro da tabela
        /// </summary>
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
        #endregion
    }
}
