/*
 * Holds one row of an order report: the order and item codes, client and apartment, shipping
 * method, order status, and three per-item counts named Controle, Adesivo and Tag.
 */
using System;

namespace Rennerio.API.Classes.Auxiliares.Dashboard
{
    public class RelatorioPedidos
    {
        public RelatorioPedidos()
        {
            CodigoPedido = 0;
            CodigoCliente = 0;
            NumeroApartamento = "";
            StatusDoPedido = "";
            RazaoSocial = "";
            FormaDeEnvio = "";
            CodigoItem = 0;
            Controle = 0;
            Adesivo = 0;
            Tag = 0;
        }
        public int Controle { get; set; }
        public int Adesivo { get; set; }
        public int Tag { get; set; }
        public int CodigoItem { get; set; }
        public int CodigoPedido { get; set; }
        public int CodigoCliente { get; set; }
        public string NumeroApartamento { get; set; }
        /// <summary>
        /// Id is 64-bit. Like StatusDetalhe and Status, it is left alone by the constructor, so
        /// those two strings start null rather than empty.
        /// </summary>
        public Int64 Id { get; set; }
        public string StatusDoPedido { get; set; }
        public string FormaDeEnvio { get; set; }
        public string StatusDetalhe { get; set; }
        public string Status { get; set; }
        public string RazaoSocial { get; set; }

    }
}
