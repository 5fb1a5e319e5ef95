/*
 * Describes a stored SSH command entry in ADM_ComandoSSH: a description and two command strings of
 * at most 250 characters each. It also holds a HabilitaDoisComandos flag, a database-generated key
 * and a creation time.
 */
using Rennerio.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("ADM_ComandoSSH")]
    public class ADM_ComandoSSHDTO
    {
        public ADM_ComandoSSHDTO()
        {
            Codigo = 0;
            Descricao = "";
            Comando1 = "";
            Comando2 = "";
            // HabilitaDoisComandos is not set here, so it starts false by the bool default; the
            // other constructor does the same.
            DataCadastro = System.DateTime.Now;
        }

        public ADM_ComandoSSHDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Descricao = "";
            Comando1 = "";
            Comando2 = "";
            DataCadastro = System.DateTime.Now;
        }

        private int _codigo { get; set; }
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get { return _codigo; } set { _codigo = value; } }

        private string _descricao { get; set; }
        [MaxLength(250)]
        public virtual string Descricao { get { return _descricao; } set { _descricao = value; } }

        private string _comando1 { get; set; }
        [MaxLength(250)]
        public virtual string Comando1 { get { return _comando1; } set { _comando1 = value; } }

        private string _comando2 { get; set; }
        /// <summary>
        /// Initialized to an empty string regardless of the HabilitaDoisComandos flag.
        /// </summary>
        [MaxLength(250)]
        public virtual string Comando2 { get { return _comando2; } set { _comando2 = value; } }

        private bool _habilitaDoisComandos { get; set; }
        /// <summary>
        /// Stored as a real bool, unlike the one-character string columns used for flags in the
        /// other entities here.
        /// </summary>
        public virtual bool HabilitaDoisComandos { get { return _habilitaDoisComandos; } set { _habilitaDoisComandos = value; } }

        private System.DateTime _dataCadastro { get; set; }
        public virtual System.DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }
    }
}
