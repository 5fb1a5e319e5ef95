/*
 * Maps a profile record to the PTL_Perfil table and to JSON. It has an identity key serialized as
 * CodigoPerfil, a description of up to 50 characters and a creation timestamp. Each public
 * property passes straight through to a private auto-property. Both constructors give every
 * property a default, so the description never starts out null.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Classe de mapeamento do perfil
    /// </summary>
    [Table("PTL_Perfil")]
    public class PTL_PerfilDTO
    {
        #region Atributos de Manipulaçãoo
        private int _codigo { get; set; }
        private String _descricao { get; set; }
        private DateTime _dataCadastro { get; set; }
        #endregion

        #region Construtor
        /// <summary>
        /// Builds an unsaved profile with key 0, an empty description and the creation time read
        /// from the local clock.
        /// </summary>
        public PTL_PerfilDTO()
        {
            this.Codigo = 0;
            this.Descricao = String.Empty;
            // DateTime.Now is read once, at construction, and is local time; any later assignment
            // replaces it.
            this.DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, except that the key comes from pCodigo.
        /// </summary>
        public PTL_PerfilDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.Descricao = String.Empty;
            this.DataCadastro = DateTime.Now;
        }
        #endregion

        #region Propriedades

        /// <summary>
        /// Código do Perfil
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoPerfil")]
        [JsonProperty("CodigoPerfil")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        [MaxLength(50)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        /// <summary>
        /// Data do cadastro do perfil
        /// </summary>
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        #endregion
    }
}
