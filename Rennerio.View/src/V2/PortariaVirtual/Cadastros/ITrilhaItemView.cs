/*
 * View contract with a read-write trilha and trilha item, fed by write-only trilha item and
 * acionador lists.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface ITrilhaItemView
    {
        PRT_TrilhaDTO Trilha { get; set; }
        PRT_TrilhaItemDTO TrilhaItem { get; set; }
        List<PRT_TrilhaItemDTO> ListaTrilhaItem { set; }
        List<PRT_AcionadorDTO> ListaAcionadores { set; }
    }
}
