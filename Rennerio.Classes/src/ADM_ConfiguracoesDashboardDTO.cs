/*
 * Holds one dashboard setting row from table ADM_ConfiguracoesDashboard as a string name/value
 * pair tied to a user name, plus the time it was created. The constructor fills every string with
 * empty text and stamps DataCadastro with the local clock, so a new instance starts with no null
 * strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("ADM_ConfiguracoesDashboard")]
    public class ADM_ConfiguracoesDashboardDTO
    {
        public ADM_ConfiguracoesDashboardDTO()
        {
            Codigo = 0;
            NomeUsuario = string.Empty;
            Parametro = string.Empty;
            Valor = string.Empty;
            // Local time from DateTime.Now, not UTC, so the stored value follows the machine's
            // clock and time zone.
            DataCadastro = DateTime.Now;
        }

        #region DataAnnotations Info

        /// <summary>
        /// These attributes still apply to Codigo across the #endregion line: the database
        /// generates the key on insert, and the constructor only starts it at 0.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]

        #endregion DataAnnotations Info
        public virtual Int32 Codigo { get; set; }

        private string _nomeUsuario { get; set; }
        public virtual string NomeUsuario
        {
            get { return _nomeUsuario; }
            set { _nomeUsuario = value; }
        }

        private string _parametro { get; set; }
        public virtual string Parametro
        {
            get { return _parametro; }
            set { _parametro = value; }
        }

        private string _valor { get; set; }
        public virtual string Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }


        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }
    }
}
