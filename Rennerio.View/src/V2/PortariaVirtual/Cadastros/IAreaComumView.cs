/*
 * View contract with a write-only area comum list, a read-write current area and a client code.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IAreaComumView
    {
        List<APT_AreaComumDTO> ListaAreaComum { set; }
        APT_AreaComumDTO AreaComum { get; set; }
        int CodigoCliente { get; set; }
    }
}
