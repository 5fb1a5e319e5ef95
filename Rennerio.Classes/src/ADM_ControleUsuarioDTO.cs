/*
 * Describes a log row of ADM_ControleUsuario that records a user name, a status text and the
 * machine name at a given time, with a database-generated key.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("ADM_ControleUsuario")]
    public class ADM_ControleUsuarioDTO
    {
        public ADM_ControleUsuarioDTO()
        {
            Codigo = 0;
            NomeUsuario = "";
            // DataHora and DataCadastro each read DateTime.Now separately, so both hold local time
            // but may differ by a few ticks; callers overwrite DataHora when logging a past
            // moment.
            DataHora = DateTime.Now;
            Status = "";
            // Captures the name of the machine where the object is constructed, not where it is
            // later saved or read.
            Maquina = System.Environment.MachineName;
            DataCadastro = System.DateTime.Now;
        }

        public ADM_ControleUsuarioDTO(int pCodigo)
        {
            Codigo = pCodigo;
            NomeUsuario = "";
            DataHora = DateTime.Now;
            Status = "";
            Maquina = System.Environment.MachineName;
            DataCadastro = System.DateTime.Now;
        }

        private int _codigo { get; set; }
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get { return _codigo; } set { _codigo = value; } }

        private string _nomeUsuario { get; set; }
        [MaxLength(50)]
        public virtual string NomeUsuario { get { return _nomeUsuario; } set { _nomeUsuario = value; } }

        private DateTime _dataHora { get; set; }
        public virtual DateTime DataHora { get { return _dataHora; } set { _dataHora = value; } }

        /// <summary>
        /// Free text of up to 50 characters; no fixed set of values is enforced here.
        /// </summary>
        private string _status { get; set; }
        [MaxLength(50)]
        public virtual string Status { get { return _status; } set { _status = value; } }

        private string _maquina { get; set; }
        [MaxLength(100)]
        public virtual string Maquina { get { return _maquina; } set { _maquina = value; } }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }

    }
}
