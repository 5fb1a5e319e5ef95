/*
 * View contract with a read-write encomenda and client code, and a write-only list of armario
 * porta DTOs.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Movimentacoes
{
    public interface IEncomendaView
    {
        APT_EncomendaDTO Encomenda { get; set; }

        int CodigoCliente { get; set; }

        List<PRT_PortasArmarioInteligenteDTO> ListaPortas { set; }

    }
}
