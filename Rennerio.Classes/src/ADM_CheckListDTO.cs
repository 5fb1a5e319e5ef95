/*
 * Describes one checklist question in ADM_CheckList: the question text, a short code for the kind
 * of answer expected, and its position in the list. It also has a database-generated key and a
 * creation time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("ADM_CheckList")]
    public class ADM_CheckListDTO
    {
        public ADM_CheckListDTO()
        {
            Codigo = 0;
            Pergunta = "";
            TipoRetorno = "";
            Ordem = 0;
            DataCadastro = DateTime.Now;
        }

        public ADM_CheckListDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Pergunta = "";
            TipoRetorno = "";
            Ordem = 0;
            DataCadastro = DateTime.Now;
        }

        private int _codigo { get; set; }
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get { return _codigo; } set { _codigo = value; } }

        private string _pergunta { get; set; }
        /// <summary>
        /// The constructors start it as an empty string, not null, so it is readable before it is
        /// assigned.
        /// </summary>
        [MaxLength(800)]
        public virtual string Pergunta { get { return _pergunta; } set { _pergunta = value; } }

        private string _tipoRetorno { get; set; }
        [MaxLength(15)]
        public virtual string TipoRetorno { get { return _tipoRetorno; } set { _tipoRetorno = value; } }

        /// <summary>
        /// Position of the question; the constructors leave it at 0, so the order of new rows
        /// depends on callers setting it.
        /// </summary>
        private int _ordem { get; set; }
        public virtual int Ordem { get { return _ordem; } set { _ordem = value; } }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }
    }
}
