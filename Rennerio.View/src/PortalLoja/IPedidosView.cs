/*
 * ListaPedidos, a write-only list of DetalhesPedido, is the only value the view receives.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.PortalLoja
{
    public interface IPedidosView
    {
        List<DetalhesPedido> ListaPedidos { set; }
    }
}
