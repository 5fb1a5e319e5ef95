/*
 * Record mapped to PRT_AssociaPrestadoresServico that links a client to a set of service providers
 * held in one string, with a destination, a date range and notes. Both constructors start strings
 * empty and set the three dates from the local clock, differing only in Codigo.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PRT_AssociaPrestadoresServico")]
    public class PRT_AssociaPrestadoresServicoDTO
    {
        public PRT_AssociaPrestadoresServicoDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            Descricao = "";
            Destino = "";
            // Each date reads the clock separately, so DataFinal may be a tick later than
            // DataInicial. Nothing here enforces that the end date follows the start date.
            DataInicial = DateTime.Now;
            DataFinal = DateTime.Now;
            Prestadores = "";
            Observacao = "";
            DataCadastro = DateTime.Now;
        }

        public PRT_AssociaPrestadoresServicoDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            Descricao = "";
            Destino = "";
            DataInicial = DateTime.Now;
            DataFinal = DateTime.Now;
            Prestadores = "";
            Observacao = "";
            DataCadastro = DateTime.Now;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get; set; }

        public virtual int CodigoCliente { get; set; }

        public virtual string Descricao { get; set; }

        public virtual string Destino { get; set; }

        public virtual DateTime DataInicial { get; set; }

        public virtual DateTime DataFinal { get; set; }

        public virtual string Prestadores { get; set; }
        public virtual string Observacao { get; set; }

        public virtual DateTime DataCadastro { get; set; }
    }
}
