/*
 * View contract with a write-only manutencao list, a read-write current manutencao and a client
 * code.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IManutencaoView
    {
        List<PRO_ManutencaoDTO> ListaManutencao { set; }

        PRO_ManutencaoDTO Manutencao { get; set; }

        int CodigoCliente { get; set; }
    }
}
