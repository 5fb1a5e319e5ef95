/*
 * Plain data holder for one order summary: the number, a decimal total, the date, TipoFrete, three
 * status strings and LinkPagamento, with no logic.
 */
using System;

namespace Rennerio.View.PortalLoja
{
    public class DetalhesPedido
    {
        public int NumeroPedido { get; set; }
        public decimal ValorTotal { get; set; }
        public DateTime Data { get; set; }
        public string TipoFrete { get; set; }
        public string StatusPagamento { get; set; }
        public string StatusSindico { get; set; }
        public string StatusPedido { get; set; }
        public string LinkPagamento { get; set; }
    }
}
