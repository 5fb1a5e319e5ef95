/*
 * Placas and ClientesSimplificado are both write-only lists that the caller pushes into the view.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Monitoramento.Relatorio
{
    public interface IEventoDaPlacaView
    {
        List<PRO_PlacaDTO> Placas { set; }
        List<PRT_ClienteSimplificadoDTO> ClientesSimplificado { set; }
    }
}
