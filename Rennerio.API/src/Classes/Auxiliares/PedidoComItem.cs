using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.API.Classes.Auxiliares
{
    /// <summary>
    /// A shop order of the chat bot with its items, as answered after an item is added or removed.
    /// </summary>
    public class PedidoComItem
    {
        public PTL_PedidoDTO Pedido { get; set; }
        public List<PTL_ItemPedidoDTO> ListaItem { get; set; }
    }
}
