/*
 * ListaReservas is the only member, and the caller can both assign it and read it back.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Monitoramento.Consultas
{
    public interface ICReservasView
    {
        List<APT_ReservaAreaComumDTO> ListaReservas { set; get; }
    }
}
