/*
 * View contract binding a read-write rota to a write-only list of equipment entries.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IAssociaEquipamentoRotaView
    {
        PRO_RotaUniversalDTO Rota { get; set; }

        List<Movimentacoes.Equipamento> Equipamentos { set; }
    }
}
