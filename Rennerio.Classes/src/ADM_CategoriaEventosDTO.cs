/*
 * Describes an event category in ADM_CategoriaEventos: a description of up to 150 characters, an
 * integer score, a flag for whether the category requires monitoring, and the creation time.
 * RequerMonitoria is stored as a one-character string and converted to bool through
 * Base.UtilClasses.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("ADM_CategoriaEventos")]
    public class ADM_CategoriaEventosDTO
    {
        public ADM_CategoriaEventosDTO()
        {
            Codigo = 0;
            Descricao = string.Empty;
            Pontuacao = 0;
            RequerMonitoria = false;
            DataCadastro = DateTime.Now;
        }

        public ADM_CategoriaEventosDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Descricao = string.Empty;
            Pontuacao = 0;
            RequerMonitoria = false;
            DataCadastro = DateTime.Now;
        }

        private int _codigo { get; set; }
        /// <summary>
        /// Database-generated key exposed as Codigo but named CodigoCategoriaEvento in the table
        /// and in JSON, so serialized payloads use that name.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoCategoriaEvento")]
        [JsonProperty("CodigoCategoriaEvento")]
        public virtual int Codigo { get { return _codigo; } set { _codigo = value; } }

        private string _descricao { get; set; }
        [MaxLength(150)]
        public virtual string Descricao { get { return _descricao; } set { _descricao = value; } }

        private int _pontuacao { get; set; }
        /// <summary>
        /// Plain integer with no range check; both constructors start it at 0.
        /// </summary>
        public virtual int Pontuacao { get { return _pontuacao; } set { _pontuacao = value; } }

        private string _requerMonitoria { get; set; }
        /// <summary>
        /// Private string column behind RequerMonitoria; JsonIgnore keeps the raw text out of JSON,
        /// so only the bool is serialized.
        /// </summary>
        [MaxLength(1)][Column("RequerMonitoria")][JsonIgnore] private string RequerMonitoriaTMP { get { return _requerMonitoria; } set { _requerMonitoria = value; } }
        public virtual bool RequerMonitoria { get { return Base.UtilClasses.TransformaBoolean(RequerMonitoriaTMP); } set { RequerMonitoriaTMP = Base.UtilClasses.TransformaBooleanString(value); } }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }
    }
}
