/*
 * Turns a user's orders into display rows for the orders view. It loads the orders for a client
 * and user name and maps each one into a DetalhesPedido with a shipping label and payment,
 * sindico-approval and order statuses. The finished list is assigned to View.ListaPedidos in one
 * step.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.PortalLoja;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.PortalLoja
{
    public class PedidosNegocios : DominioNegocios<IPedidosView>
    {
        public PedidosNegocios(IPedidosView view) : base(view)
        {
            this.View = view;
        }

        public void RetornaPedidosPorUsuario(int pCodigoCliente, string pUsuario)
        {
            List<PTL_PedidoDTO> listaPedidosDTO = new PTL_PedidoDAO().RetornaListaPedidosPorClienteUsuario(pCodigoCliente, pUsuario);
            List<DetalhesPedido> listaDetalhesPedido = new List<DetalhesPedido>();

            foreach (var item in listaPedidosDTO)
            {
                DetalhesPedido detalhesPedido = new DetalhesPedido();
                detalhesPedido.NumeroPedido = item.Codigo;
                detalhesPedido.ValorTotal = item.ValorTotal;
                detalhesPedido.Data = item.DataDaCompra.Value;

                // FormaDeEnvio is a single-letter code. C, L and R map to fixed labels, and any
                // other value, null included, becomes NÃO DEFINIDO.
                switch (item.FormaDeEnvio)
                {
                    case "C":
                        detalhesPedido.TipoFrete = "CORREIOS";
                        break;

                    case "L":
                        detalhesPedido.TipoFrete = "LOGGI";
                        break;

                    case "R":
                        detalhesPedido.TipoFrete = "RETIRADA NA NORVAL";
                        break;

                    default:
                        detalhesPedido.TipoFrete = "NÃO DEFINIDO";
                        break;
                }

                // A cancelled order shows CANCELADO as its payment status; for any other Status,
                // the payment status is StatusDoPedido.
                detalhesPedido.StatusPagamento = ((item.Status == "CANCELADO" ? item.Status : item.StatusDoPedido));
                detalhesPedido.StatusSindico = ((item.AprovacaoDoSindico ? "Sindico aprovou desbloqueio" : "Sindico não aprovou desbloqueio"));
                detalhesPedido.StatusPedido = item.Status;

                // Copies the payment link only when StatusDoPedido contains AGUARDO (a
                // case-sensitive match) or Status is exactly ABERTO. Otherwise LinkPagamento keeps
                // its default.
                if(item.StatusDoPedido.Contains("AGUARDO") || item.Status == "ABERTO")
                    detalhesPedido.LinkPagamento = item.LinkPagamento;

                listaDetalhesPedido.Add(detalhesPedido);
            }

            View.ListaPedidos = listaDetalhesPedido;
        }
    }
}
