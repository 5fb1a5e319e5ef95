/*
 * All three members can be read and written, so the caller can read back CodigoCliente,
 * ListaReservas and ListaAreasComuns.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.PortalLoja
{
    public interface IReservasView
    {
        int CodigoCliente { set; get; }
        List<APT_ReservaAreaComumDTO> ListaReservas { set; get; }
        List<APT_AreaComumDTO> ListaAreasComuns { set; get; }

    }
}
