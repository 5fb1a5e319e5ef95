/*
 * View contract with a write-only reserva list, a read-write client code and a read-write
 * convidado DTO.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IReservasView
    {
        List<APT_ReservaAreaComumDTO> ListaReservas { set; }

        int CodigoCliente { get; set; }

        APT_ConvidadoReservaDTO Convidado { get; set; }


    }
}
