/*
 * Records one block or unblock event for a client in ADM_HistoricoBloqueio, with a
 * database-generated key. The parameterless constructor sets nothing, leaving strings null and
 * DataCadastro at DateTime.MinValue. The five-argument constructor builds a complete new entry: it
 * turns the bool into a status word and fits the responsible-person text into its 50-character
 * column.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("ADM_HistoricoBloqueio")]
    public class ADM_HistoricoBloqueioDTO
    {
        public ADM_HistoricoBloqueioDTO()
        {
        }

        public ADM_HistoricoBloqueioDTO(bool pBloqueio, string pMotivo, string pResponsavelUsuario, string pNomeCompletoResponsavel, int pCodigoCliente)
        {
            CodigoCliente = pCodigoCliente;
            Status = pBloqueio ? "BLOQUEADO" : "DESBLOQUEADO";
            Motivo = pMotivo;
            // The fixed text adds 27 characters, leaving 23 for user and name before the cut
            // below. For example, user "ana" with a 25-character name gives 55 characters, and the
            // last five characters of the name are dropped. A null argument is concatenated as
            // empty text.
            string responsavel = "Usuario: " + pResponsavelUsuario + " | " + "Nome completo: " + pNomeCompletoResponsavel;
            Responsavel = responsavel.Length > 50 ? responsavel.Substring(0, 50) : responsavel;
            DataCadastro = DateTime.Now;
        }

        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _detalhes { get; set; }
        private string _status { get; set; }
        private string _motivo { get; set; }
        private string _responsavel { get; set; }
        private DateTime _dataCadastro { get; set; }

        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Column("CodigoHistoricoBloqueio")]
        [JsonProperty("CodigoHistoricoBloqueio")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        /// <summary>
        /// Neither constructor sets this, so it stays null until a caller fills it.
        /// </summary>
        [MaxLength(500)]
        public virtual string Detalhes
        {
            get { return _detalhes; }
            set { _detalhes = value; }
        }

        [MaxLength(50)]
        public virtual string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        [MaxLength(1000)]
        public virtual string Motivo
        {
            get { return _motivo; }
            set { _motivo = value; }
        }

        [MaxLength(50)]
        public virtual string Responsavel
        {
            get { return _responsavel; }
            set { _responsavel = value; }
        }

        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

    }
}
