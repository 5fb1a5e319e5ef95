/*
 * View contract binding a read-write portao to a write-only list of equipment entries.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IAssociaEquipamentoPortaoView
    {
        PRT_PortaoDTO Portao { get; set; }

        List<Movimentacoes.Equipamento> Equipamentos { set; }
    }
}
