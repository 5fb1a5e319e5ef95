/*
 * Represents one row of table PTL_ItemPedido, linking CodigoPedido to CodigoProduto with a
 * quantity, a unit value and a total. Every public virtual property forwards to a private
 * auto-property. Both constructors zero the numbers and stamp DataCadastro with DateTime.Now.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Classes
{
    [Table("PTL_ItemPedido")]
    public class PTL_ItemPedidoDTO
    {
        private int _codigo { get; set; }
        private int _codigoPedido { get; set; }
        private int _codigoProduto { get; set; }
        private int _quantidadeProduto { get; set; }
        private decimal _valorTotal { get; set; }
        private decimal _valorUnidade { get; set; }

        public PTL_ItemPedidoDTO()
        {
            Codigo = 0;
            CodigoPedido = 0;
            CodigoProduto = 0;
            QuantidadeProduto = 0;
            ValorTotal = 0;
            ValorUnidade = 0;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Same defaults as the parameterless constructor, with Codigo taken from pCodigo.
        /// </summary>
        public PTL_ItemPedidoDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoPedido = 0;
            CodigoProduto = 0;
            QuantidadeProduto = 0;
            ValorTotal = 0;
            ValorUnidade = 0;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Identity key named CodigoItemPedido in the table and in JSON.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoItemPedido"), JsonProperty("CodigoItemPedido")]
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

        public virtual int CodigoPedido
        {
            get
            {
                return _codigoPedido;
            }

            set
            {
                _codigoPedido = value;
            }
        }

        public virtual int CodigoProduto
        {
            get
            {
                return _codigoProduto;
            }

            set
            {
                _codigoProduto = value;
            }
        }

        public virtual int QuantidadeProduto
        {
            get
            {
                return _quantidadeProduto;
            }

            set
            {
                _quantidadeProduto = value;
            }
        }

        /// <summary>
        /// ValorTotal is stored, not computed: setting QuantidadeProduto or ValorUnidade leaves it
        /// unchanged. With quantity 3 and unit value 2.50 it still reads 0 until 7.50 is assigned
        /// explicitly. Both values use decimal, which keeps such sums exact in base ten.
        /// </summary>
        public virtual decimal ValorTotal
        {
            get
            {
                return _valorTotal;
            }

            set
            {
                _valorTotal = value;
            }
        }

        public virtual decimal ValorUnidade
        {
            get
            {
                return _valorUnidade;
            }

            set
            {
                _valorUnidade = value;
            }
        }

        /// <summary>
        /// DataCadastro takes local time from DateTime.Now in both constructors.
        /// </summary>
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
