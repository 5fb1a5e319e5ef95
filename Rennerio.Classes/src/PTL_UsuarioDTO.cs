/*
 * Maps a user account to the PTL_Usuario table and to JSON, tying it to a profile code, a client
 * code and an apartment number, with login and password strings of up to 50 characters each.
 * Satisfacao is exposed as a bool, while a private one-character string property carries the
 * stored Satisfacao column. UtilClasses converts between the two forms on every read and write.
 * Both constructors fill every property with a default and differ only in the key.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Classe de mapeamento do usuario
    /// </summary>
    [Table("PTL_Usuario")]
    public class PTL_UsuarioDTO
    {
        #region Atributos de Manipulaçãoo
        private int _codigo { get; set; }
        private int _codigoPerfil { get; set; }
        private int _codigoCliente { get; set; }
        private string _numeroApartamento { get; set; }
        private string _usuario { get; set; }
        private string _senha { get; set; }
        private string _satisfacao { get; set; }
        /// <summary>
        /// Data de Cadastro da tabela
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        #endregion

        #region Construtor
        public PTL_UsuarioDTO()
        {
            this.Codigo = 0;
            this.CodigoPerfil = 0;
            this.CodigoCliente = 0;
            this.NumeroApartamento = "";
            this.Usuario = String.Empty;
            this.Senha = String.Empty;
            // Goes through the bool setter, so after construction the stored one-character string
            // already holds whatever UtilClasses produces for false, not null.
            this.Satisfacao = false;
            this.DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Starts from the given key; every other property matches the parameterless constructor's
        /// defaults.
        /// </summary>
        public PTL_UsuarioDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.CodigoPerfil = 0;
            this.CodigoCliente = 0;
            this.NumeroApartamento = "";
            this.Usuario = String.Empty;
            this.Senha = String.Empty;
            this.Satisfacao = false;
            this.DataCadastro = DateTime.Now;
        }
        #endregion

        #region Propriedades

        /// <summary>
        /// Código do Usuario
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoUsuario")]
        [JsonProperty("CodigoUsuario")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        /// <summary>
        /// Profile and client codes are plain ints that default to 0; nothing here checks that the
        /// referenced rows exist.
        /// </summary>
        public virtual int CodigoPerfil
        {
            get { return _codigoPerfil; }
            set { _codigoPerfil = value; }
        }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        [MaxLength(5)]
        public virtual string NumeroApartamento
        {
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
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

        /// <summary>
        /// Backing string for Satisfacao, limited to one character and excluded from JSON, so only
        /// the bool form appears in serialized output.
        /// </summary>
        [MaxLength(1)]
        [Column("Satisfacao")]
        [JsonIgnore]       
        private string SatisfacaoTMP
        {
            get { return _satisfacao; }
            set { _satisfacao = value; }
        }

        /// <summary>
        /// Se o usuario participou da pesquisa de satisfação
        /// </summary>
        public virtual bool Satisfacao
        {
            // No bool is cached: each read converts the current string again, so a value written
            // directly to the backing string is seen on the next read.
            get { return UtilClasses.TransformaBoolean(this.SatisfacaoTMP); }
            set { this.SatisfacaoTMP = UtilClasses.TransformaBooleanString(value); }
        }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        #endregion
    }
}
