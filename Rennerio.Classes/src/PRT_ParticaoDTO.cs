/*
 * Defines the stored shape of a PRT_Particao row: private auto-properties hold the values, and
 * public virtual properties expose them with the table, key, length and JSON-name attributes. The
 * two constructors give the same defaults and differ only in whether the key is preset.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;

namespace Rennerio.Classes
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("PRT_Particao")]
    public class PRT_ParticaoDTO
    {
        /// <summary>
        /// Private auto-properties act as backing stores. The mapping attributes sit on the public
        /// properties that wrap them.
        /// </summary>
        private int _codigo { get; set; }
        private int _numero { get; set; }
        private string _descricao { get; set; }
        private int _codigoCliente { get; set; }

        public PRT_ParticaoDTO()
        {
            Codigo = 0;
            Numero = 1;
            Descricao = string.Empty;
            CodigoCliente = 0;
            // Captures local time at construction. Anything that assigns properties after
            // construction replaces it with the supplied value.
            DataCadastro = DateTime.Now;
        }

        public PRT_ParticaoDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Numero = 1;
            Descricao = string.Empty;
            CodigoCliente = 0;
            DataCadastro = DateTime.Now;
        }


        /// <summary>
        /// The Identity option marks the key as generated by the database. Both the JSON name and
        /// the column use CodigoParticao instead of Codigo.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonProperty(propertyName: "CodigoParticao")]
        [Column("CodigoParticao")]
        public virtual int Codigo
        {
            get { return this._codigo; }
            set { this._codigo = value; }
        }

        public virtual int Numero
        {
            get { return this._numero; }
            set { this._numero = value; }
        }

        [MaxLength(250)]
        public virtual string Descricao
        {
            get { return this._descricao; }
            set { this._descricao = value; }
        }

        public virtual int CodigoCliente
        {
            get { return this._codigoCliente; }
            set { this._codigoCliente = value; }
        }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return this._dataCadastro; }
            set { this._dataCadastro = value; }
        }
    }
}
