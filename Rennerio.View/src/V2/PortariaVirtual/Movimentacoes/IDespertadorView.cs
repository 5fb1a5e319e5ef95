/*
 * View contract with a client code, a write-only ListaAlarme of despertador DTOs and a read-write
 * despertador.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Movimentacoes
{
    public interface IDespertadorView
    {
        int CodigoCliente { get; set; }

        List<PRT_DespertadorDTO> ListaAlarme { set; }

        PRT_DespertadorDTO Despertador { get; set; }
    }
}
