/*
 * Describes a stored phrase in ADM_Frase: a text of up to 3500 characters and a Tipo string, with
 * a database-generated key and a creation time.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("ADM_Frase")]
    public class ADM_FraseDTO
    {
        public ADM_FraseDTO()
        {
            Codigo = 0;
            Descricao = string.Empty;
            Tipo = string.Empty;
            DataCadastro = System.DateTime.Now;
        }

        /// <summary>
        /// Builds an instance for an existing key; for example, new ADM_FraseDTO(7) has Codigo 7
        /// and every other value at its default.
        /// </summary>
        public ADM_FraseDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Descricao = string.Empty;
            Tipo = string.Empty;
            DataCadastro = System.DateTime.Now;
        }

        private int _codigo { get; set; }
        /// <summary>
        /// Key mapped to the column and JSON name CodigoFrase, so serialized objects expose
        /// CodigoFrase instead of Codigo.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoFrase")]
        [JsonProperty("CodigoFrase")]
        public virtual int Codigo { get { return _codigo; } set { _codigo = value; } }

        private string _descricao { get; set; }
        [MaxLength(3500)]
        public virtual string Descricao { get { return _descricao; } set { _descricao = value; } }

        private string _tipo { get; set; }
        /// <summary>
        /// Declares no MaxLength, unlike Descricao; both constructors start it as an empty string.
        /// </summary>
        public virtual string Tipo { get { return _tipo; } set { _tipo = value; } }

        private System.DateTime _dataCadastro { get; set; }
        public virtual System.DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }
    }
}
