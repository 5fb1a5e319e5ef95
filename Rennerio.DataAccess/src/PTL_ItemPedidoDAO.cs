/*
 * Loads the item rows of one order, selected by equality on CodigoPedido through the inherited
 * NHibernate session.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PTL_ItemPedidoDAO : DominioDataAccess<PTL_ItemPedidoDTO>
    {
        public List<PTL_ItemPedidoDTO> RetornaListaItemPedidoPorCodigoPedido(int pCodigoPedido)
        {
            try
            {
                var lSession = this.ObterSessao;

                // The result is turned into a List before FecharSessao is called, and an order
                // with no items gives an empty list, not null.
                var lDados =
                    lSession
                        .QueryOver<PTL_ItemPedidoDTO>()
                        .Where(w => w.CodigoPedido == pCodigoPedido)
                        .List().ToList();
                FecharSessao();
                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
        }
    }
}
