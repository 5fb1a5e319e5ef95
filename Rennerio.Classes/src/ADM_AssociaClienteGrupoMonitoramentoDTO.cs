/*
 * Describes one row of the ADM_AssociaClienteGrupoMonitoramento table, which links a client code
 * to a monitoring-group code and records when the row was created. Both constructors set every
 * property. They differ only in whether Codigo starts at zero or at a value the caller passes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    [Table("ADM_AssociaClienteGrupoMonitoramento")]
    public class ADM_AssociaClienteGrupoMonitoramentoDTO
    {
        public ADM_AssociaClienteGrupoMonitoramentoDTO()
        {
            Codigo = 0;
            CodigoGrupoMonitoramento = 0;
            CodigoCliente = 0;
            DataCadastro = DateTime.Now;
        }

        public ADM_AssociaClienteGrupoMonitoramentoDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoGrupoMonitoramento = 0;
            CodigoCliente = 0;
            DataCadastro = DateTime.Now;
        }

        private int _codigo { get; set; }
        /// <summary>
        /// Primary key filled in by the database on insert, so new rows keep 0 until they are
        /// saved; both the column and the JSON property are named
        /// CodigoAssociaClienteGrupoMonitoramento instead of Codigo.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoAssociaClienteGrupoMonitoramento")]
        [JsonProperty("CodigoAssociaClienteGrupoMonitoramento")]
        public virtual int Codigo { get { return _codigo; } set { _codigo = value; } }

        private int _codigoGrupoMonitoramento { get; set; }
        public virtual int CodigoGrupoMonitoramento { get { return _codigoGrupoMonitoramento; } set { _codigoGrupoMonitoramento = value; } }

        private int _codigoCliente { get; set; }
        public virtual int CodigoCliente { get { return _codigoCliente; } set { _codigoCliente = value; } }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }
    }
}
