/*
 * Holds one user profile row of the ADM_PerfilUsuario table: an identity key, a description of up
 * to 50 characters, a creation timestamp and two blocking settings. Both constructors set the same
 * defaults and differ only in the key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("ADM_PerfilUsuario")]
    public class ADM_PerfilUsuarioDTO
    {
        private int _codigo { get; set; }
        private String _descricao { get; set; }
        private String _bloquearTipoAcionamento { get; set; }
        private Boolean _bloqueiaVisualizarDocumentos { get; set; }

        public ADM_PerfilUsuarioDTO()
        {
            Codigo = 0;
            Descricao = String.Empty;
            // Uses the local clock at construction, so a row read back is expected to overwrite
            // this value.
            DataCadastro = DateTime.Now;
            BloqueiaVisualizarDocumentos = false;
        }

        public ADM_PerfilUsuarioDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Descricao = String.Empty;
            DataCadastro = DateTime.Now;
            BloqueiaVisualizarDocumentos = false;
        }

        /// <summary>
        /// The identity key is stored and serialized as CodigoPerfil rather than Codigo.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoPerfil")]
        [Newtonsoft.Json.JsonProperty("CodigoPerfil")]
        public virtual int Codigo {
            get { return _codigo; }
            set { _codigo = value; }
        }
        [MaxLength(50)]
        public virtual String Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        /// <summary>
        /// Neither constructor sets this string, so it is null on a new instance.
        /// </summary>
        public virtual string BloquearTipoAcionamento { get => _bloquearTipoAcionamento; set => _bloquearTipoAcionamento = value; }
        public virtual bool BloqueiaVisualizarDocumentos { get => _bloqueiaVisualizarDocumentos; set => _bloqueiaVisualizarDocumentos = value; }
    }
}
