/*
 * One order report row: client, apartment, status and shipping method, with item tallies for
 * Controle, Adesivo and Tag.
 */
using System;

namespace Rennerio.Web.API.Classes.Auxiliares.Dashboard
{
    public class RelatorioPedidos
    {
        /// <summary>
        /// Id, StatusDetalhe and Status are not set here. Id starts at 0 and the two strings start
        /// as null, unlike the other text fields, which start empty.
        /// </summary>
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
        public Int32 CodigoPedido { get; set; }
        public Int32 CodigoCliente { get; set; }
        public String NumeroApartamento { get; set; }
        /// <summary>
        /// Id is a long, while the order and client codes are Int32.
        /// </summary>
        public long Id { get; set; }
        public String StatusDoPedido { get; set; }
        public String FormaDeEnvio { get; set; }
        public String StatusDetalhe { get; set; }
        public String Status { get; set; }
        public String RazaoSocial { get; set; }
    }
}
