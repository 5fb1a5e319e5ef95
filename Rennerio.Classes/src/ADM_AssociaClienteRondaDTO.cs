/*
 * Describes a row of ADM_AssociaClienteRonda, which ties a client code and its trade name to the
 * time of that client's last round. A row can be built empty, from an existing key, or straight
 * from a PRT_ClienteDTO, whose code and NomeFantasia it copies.
 */
using Rennerio.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("ADM_AssociaClienteRonda")]
    public class ADM_AssociaClienteRondaDTO
    {
        public ADM_AssociaClienteRondaDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            NomeFantasia = "";
            UltimaRonda = DateTime.MinValue;
            DataCadastro = DateTime.Now;
        }

        public ADM_AssociaClienteRondaDTO(int codigo)
        {
            Codigo = codigo;
            CodigoCliente = 0;
            NomeFantasia = "";
            UltimaRonda = DateTime.MinValue;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Leaves Codigo at 0 so the database assigns the key; a null pCliente throws on the first
        /// member read.
        /// </summary>
        public ADM_AssociaClienteRondaDTO(PRT_ClienteDTO pCliente)
        {
            Codigo = 0;
            CodigoCliente = pCliente.Codigo;
            NomeFantasia = pCliente.NomeFantasia;
            // Starts at DateTime.MinValue, which sorts before any real round time.
            UltimaRonda = DateTime.MinValue;
            DataCadastro = DateTime.Now;
        }

        private int _codigo { get; set; }
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get { return _codigo; } set { _codigo = value; } }

        private int _codigoCliente { get; set; }
        public virtual int CodigoCliente { get { return _codigoCliente; } set { _codigoCliente = value; } }

        private string _nomeFantasia { get; set; }
        /// <summary>
        /// Holds the client's trade name as it was at construction; because strings are immutable,
        /// later changes to the client object do not reach this copy.
        /// </summary>
        public virtual string NomeFantasia { get { return _nomeFantasia; } set { _nomeFantasia = value; } }

        private DateTime _ultimaRonda { get; set; }
        public virtual DateTime UltimaRonda { get { return _ultimaRonda; } set { _ultimaRonda = value; } }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }
    }
}
