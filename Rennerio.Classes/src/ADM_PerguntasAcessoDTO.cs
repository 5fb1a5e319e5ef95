/*
 * Maps one row of the ADM_PerguntasAcesso table: an identity key, a question text of up to 550
 * characters and a creation timestamp, each kept in a private backing property behind a virtual
 * public accessor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Rennerio.Classes.Base;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("ADM_PerguntasAcesso")]
    public class ADM_PerguntasAcessoDTO
    {
        /// <summary>
        /// Codigo starts at 0 here because the Identity option leaves the real key for the database
        /// to assign on insert.
        /// </summary>
        public ADM_PerguntasAcessoDTO()
        {
            Codigo =                    0;
            Pergunta =                  "";
            DataCadastro =              DateTime.Now;
        }

        public ADM_PerguntasAcessoDTO(Int32 pCodigo)
        {
            Codigo =                    pCodigo;
            Pergunta =                  "";
            DataCadastro =              DateTime.Now;
        }
        
        /// <summary>
        /// Stored in column CodigoPergunta and serialized by Newtonsoft under that same name, so
        /// JSON payloads carry CodigoPergunta instead of Codigo.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoPergunta")]
        [JsonProperty("CodigoPergunta")]
        public virtual Int32 Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        Int32 _codigo { get; set; }
        
        [MaxLength(550)]
        public virtual String Pergunta
        {
            get { return _pergunta; }
            set { _pergunta = value; }
        }
        String _pergunta { get; set; }

        public virtual System.DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
        System.DateTime _dataCadastro { get; set; }        
    }
}
