/*
 * Maps a job position to the RH_Cargo table and to JSON. It holds an identity key serialized as
 * CodigoCargo, the code of the company sector it belongs to and a description of up to 50
 * characters. Each public property passes straight through to a private auto-property.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    /// <summary>
    /// Classe de mapeamento dos cargos pertencentes ao RH
    /// </summary>
    [Table("RH_Cargo")]
    public class RH_CargoDTO
    {
        #region Atributos de Manipulaçãoo
        private int _codigo { get; set; }
        private int _codigoSetorEmpresa { get; set; }
        private string _descricao { get; set; }
        #endregion

        #region Construtor
        /// <summary>
        /// Builds an unsaved position with key 0, sector 0 and an empty description.
        /// </summary>
        public RH_CargoDTO()
        {
            this.Codigo = 0;
            this.CodigoSetorEmpresa = 0;
            this.Descricao = String.Empty;

        }
        /// <summary>
        /// Same defaults as the parameterless constructor, except that the key comes from pCodigo.
        /// </summary>
        public RH_CargoDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.CodigoSetorEmpresa = 0;
            this.Descricao = String.Empty;
        }
        #endregion

        #region Propriedades

        /// <summary>
        /// Codigo do cargo
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoCargo")]
        [JsonProperty("CodigoCargo")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        /// <summary>
        /// Codigo do setor da carga 
        /// </summary>
        public virtual int CodigoSetorEmpresa
        {
            // A plain int with no check that the sector exists; both constructors leave 0 here.
            get { return _codigoSetorEmpresa; }
            set { _codigoSetorEmpresa = value; }
        }

        /// <summary>
        /// Descrição do Cargo
        /// </summary>
        [MaxLength(50)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        #endregion
    }
}
