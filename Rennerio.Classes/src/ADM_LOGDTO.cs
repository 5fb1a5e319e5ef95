/*
 * Describes one audit-log row of ADM_LOG: which module, screen and user acted, free notes, and the
 * two unbounded texts Antes and Depois, with a database-generated key. Both constructors start
 * every string empty and tag the entry with the name of the machine running the code. They leave
 * DataHora at UtilClasses.DataHoraMinima instead of the current time, so the caller has to set
 * when the action happened.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("ADM_LOG")]
    public class ADM_LOGDTO
    {
        public ADM_LOGDTO()
        {
            Codigo = 0;
            Modulo = string.Empty;
            NomeUsuario = string.Empty;
            DataHora = UtilClasses.DataHoraMinima;
            NomeTela = string.Empty;
            Observacao = string.Empty;
            Antes = string.Empty;
            Depois = string.Empty;
            // Taken from the process that builds the object, so it names the machine where the
            // entry was created.
            PC = System.Environment.MachineName;
        }

        /// <summary>
        /// For a key that is already known; it is otherwise identical to the parameterless
        /// constructor.
        /// </summary>
        public ADM_LOGDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Modulo = string.Empty;
            NomeUsuario = string.Empty;
            DataHora = UtilClasses.DataHoraMinima;
            NomeTela = string.Empty;
            Observacao = string.Empty;
            Antes = string.Empty;
            Depois = string.Empty;
            PC = System.Environment.MachineName;


        }
        private int _codigo { get; set; }
        private string _modulo { get; set; }

        private string _nomeUsuario { get; set; }
        private DateTime _dataHora { get; set; }
        private string _nomeTela { get; set; }
        private string _observacao { get; set; }
        private string _antes { get; set; }
        private string _depois { get; set; }
        private string _pc { get; set; }
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoLog")]
        [JsonProperty("CodigoLog")]
        public virtual int Codigo { get => _codigo; set => _codigo = value; }


        [MaxLength(50)]
        public virtual string Modulo { get => _modulo; set => _modulo = value; }


        [MaxLength(50)]
        public virtual string NomeUsuario { get => _nomeUsuario; set => _nomeUsuario = value; }


        public virtual DateTime DataHora { get => _dataHora; set => _dataHora = value; }


        [MaxLength(50)]
        public virtual string NomeTela { get => _nomeTela; set => _nomeTela = value; }

        [MaxLength(8000)]
        public virtual string Observacao { get => _observacao; set => _observacao = value; }

        /// <summary>
        /// Mapped to the database text type with no MaxLength, unlike the 8000-character cap on
        /// Observacao; Depois below is mapped the same way.
        /// </summary>
        [Column(TypeName = "text")]
        public virtual string Antes { get => _antes; set => _antes = value; }

        [Column(TypeName = "text")]
        public virtual string Depois { get => _depois; set => _depois = value; }

        [MaxLength(500)]
        public virtual string PC { get => _pc; set => _pc = value; }



    }
}
