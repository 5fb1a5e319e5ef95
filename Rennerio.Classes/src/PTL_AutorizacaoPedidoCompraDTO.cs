/*
 * Holds one row of table PTL_AutorizacaoPedidoCompra: a client code, NumeroApartamento, Senha,
 * creation and completion times, a Finalizado flag and two counters. Finalizado is kept as a
 * one-character string behind a public bool and converted through UtilClasses on every access. No
 * code here sets DataFinalizado when Finalizado changes.
 */
using Rennerio.Classes.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PTL_AutorizacaoPedidoCompra")]
    public class PTL_AutorizacaoPedidoCompraDTO
    {
        private int _codigo { get; set; }
        private int _codigoCliente { get; set; }
        private string _numeroApartamento { get; set; }
        private string _senha { get; set; }
        private DateTime _dataCriacao { get; set; }
        private string _finalizado { get; set; }
        private DateTime _dataFinalizado { get; set; }
        private int _quantidadeCompras { get; set; }
        private int _quantidadeAtual { get; set; }

        /// <summary>
        /// DataCriacao and DataFinalizado both start at UtilClasses.DataHoraMinima, so a new
        /// instance carries no real creation time there. Only DataCadastro gets DateTime.Now.
        /// </summary>
        public PTL_AutorizacaoPedidoCompraDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            NumeroApartamento = string.Empty;
            Senha = string.Empty;
            DataCriacao = UtilClasses.DataHoraMinima;
            Finalizado = false;
            DataFinalizado = UtilClasses.DataHoraMinima;
            QuantidadeCompras = 0;
            QuantidadeAtual = 0;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, with Codigo taken from pCodigo.
        /// </summary>
        public PTL_AutorizacaoPedidoCompraDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoCliente = 0;
            NumeroApartamento = string.Empty;
            Senha = string.Empty;
            DataCriacao = UtilClasses.DataHoraMinima;
            Finalizado = false;
            DataFinalizado = UtilClasses.DataHoraMinima;
            QuantidadeCompras = 0;
            QuantidadeAtual = 0;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Identity key named CodigoAutorizacao in the table and in JSON.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoAutorizacao"), JsonProperty("CodigoAutorizacao")]
        public virtual int Codigo
        {
            get
            {
                return _codigo;
            }

            set
            {
                _codigo = value;
            }
        }

        public virtual int CodigoCliente
        {
            get
            {
                return _codigoCliente;
            }

            set
            {
                _codigoCliente = value;
            }
        }

        /// <summary>
        /// NumeroApartamento allows 5 characters and Senha 10. Both start empty and are stored as
        /// given, with no formatting in the setters.
        /// </summary>
        [MaxLength(5)]
        public virtual string NumeroApartamento
        {
            get
            {
                return _numeroApartamento;
            }

            set
            {
                _numeroApartamento = value;
            }
        }

        [MaxLength(10)]
        public virtual string Senha
        {
            get
            {
                return _senha;
            }

            set
            {
                _senha = value;
            }
        }

        public virtual DateTime DataCriacao
        {
            get
            {
                return _dataCriacao;
            }

            set
            {
                _dataCriacao = value;
            }
        }

        /// <summary>
        /// Private one-character storage for Finalizado, given the column name Finalizado and
        /// hidden from JSON so only the bool form is serialized.
        /// </summary>
        [MaxLength(1)]
        [Column("Finalizado"), JsonIgnore]
        private string FinalizadoTMP
        {
            get
            {
                return _finalizado;
            }

            set
            {
                _finalizado = value;
            }
        }

        /// <summary>
        /// Each get converts the stored string with TransformaBoolean and each set stores
        /// TransformaBooleanString's result. The constructors' false therefore reaches the backing
        /// member already converted.
        /// </summary>
        public virtual bool Finalizado
        {
            get
            {
                return UtilClasses.TransformaBoolean(FinalizadoTMP);
            }

            set
            {
                FinalizadoTMP = UtilClasses.TransformaBooleanString(value);
            }
        }

        public virtual DateTime DataFinalizado
        {
            get
            {
                return _dataFinalizado;
            }

            set
            {
                _dataFinalizado = value;
            }
        }

        /// <summary>
        /// QuantidadeCompras and QuantidadeAtual are independent integers that start at 0. Nothing
        /// here increments either one or compares it to the other.
        /// </summary>
        public virtual int QuantidadeCompras
        {
            get
            {
                return _quantidadeCompras;
            }

            set
            {
                _quantidadeCompras = value;
            }
        }

        public virtual int QuantidadeAtual
        {
            get
            {
                return _quantidadeAtual;
            }

            set
            {
                _quantidadeAtual = value;
            }
        }

        private DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get
            {
                return _dataCadastro;
            }

            set
            {
                _dataCadastro = value;
            }
        }
    }
}
