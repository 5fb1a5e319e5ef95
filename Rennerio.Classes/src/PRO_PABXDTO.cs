using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Neither constructor sets the string properties, so Host, Senha, Modelo, the extensions and
    /// Descricao start as null rather than empty.
    /// </summary>
    [Table("PRO_PABX")]
    public class PRO_PABXDTO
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
        /// An atributo [_host].
        /// </summary>
        private String _host { get; set; }
        /// <summary>
        /// An atributo [_senha].
        /// </summary>
        private String _senha { get; set; }
        /// <summary>
        /// An atributo [_modelo].
        /// </summary>
        private String _modelo { get; set; }
        /// <summary>
        /// An atributo [_ramal1].
        /// </summary>
        private String _ramal1 { get; set; }
        /// <summary>
        /// An atributo [_ramal2].
        /// </summary>
        private String _ramal2 { get; set; }
        /// <summary>
        /// An atributo [_porta].
        /// </summary>
        private String _porta { get; set; }
        /// <summary>
        /// An atributo [_descricao].
        /// </summary>
        private String _descricao { get; set; }
        #endregion

        #region Construtores 

        /// <summary>
        /// Construtor da Classe, mini "Constructor".
        /// </summary>
        public PRO_PABXDTO()
        {
            
            this.DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Construtor da Classe, mini "Constructor".
        /// </summary>
        public PRO_PABXDTO(Int32 pCodigo)
        {
	        // A nonzero value here is ignored on insert because the database assigns the Identity
	        // key.
	        this.Codigo = pCodigo;
            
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
        /// Property do CodigoCliente.
        /// </summary>
        
        public virtual Int32 CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }
        /// <summary>
        /// Property do Host.
        /// </summary>
        [MaxLength(100)]
        public virtual String Host
        {
            get { return _host; }
            set { _host = value; }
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
        /// <summary>
        /// Property do Modelo.
        /// </summary>
        [MaxLength(100)]
        public virtual String Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }
        /// <summary>
        /// Property do Ramal1.
        /// </summary>
        [MaxLength(50)]
        public virtual String Ramal1
        {
            get { return _ramal1; }
            set { _ramal1 = value; }
        }
        /// <summary>
        /// Property do Ramal2.
        /// </summary>
        [MaxLength(50)]
        public virtual String Ramal2
        {
            get { return _ramal2; }
            set { _ramal2 = value; }
        }
        /// <summary>
        /// Property do Porta.
        /// </summary>
        [MaxLength(5)]
        public virtual String Porta
        {
            get { return _porta; }
            set { _porta = value; }
        }
        /// <summary>
        /// Property do Descricao.
        /// </summary>
        [MaxLength(150)]
        public virtual String Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }
        #region Defaults



        private DateTime _dataCadastro { get; set; }


        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
        #endregion
        #endregion
    }
}
