/*
 * Describes a row of ADM_AssociaContactIDGrupoMonitoramento, which links a Contact ID code, held
 * as text, to a monitoring-group code and records the creation time. Both constructors set the
 * same defaults except for Codigo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("ADM_AssociaContactIDGrupoMonitoramento")]
    public class ADM_AssociaContactIDGrupoMonitoramentoDTO
    {
        public ADM_AssociaContactIDGrupoMonitoramentoDTO()
        {
            Codigo = 0;
            CodigoGrupoMonitoramento = 0;
            ContactID = "";
            DataCadastro = DateTime.Now;
        }

        public ADM_AssociaContactIDGrupoMonitoramentoDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoGrupoMonitoramento = 0;
            ContactID = "";
            DataCadastro = DateTime.Now;
        }

        private int _codigo { get; set; }
        /// <summary>
        /// Database-generated key, mapped to the column and JSON name
        /// CodigoAssociaContactIDGrupoMonitoramento.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoAssociaContactIDGrupoMonitoramento")]
        [JsonProperty("CodigoAssociaContactIDGrupoMonitoramento")]
        public virtual int Codigo { get { return _codigo; } set { _codigo = value; } }

        private int _codigoGrupoMonitoramento { get; set; }
        public virtual int CodigoGrupoMonitoramento { get { return _codigoGrupoMonitoramento; } set { _codigoGrupoMonitoramento = value; } }

        /// <summary>
        /// Starts as an empty string rather than null in both constructors, so callers can read it
        /// before it is assigned; no length limit is declared for it.
        /// </summary>
        private string _contactID { get; set; }
        public virtual string ContactID { get { return _contactID; } set { _contactID = value; } }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }
    }
}
