/*
 * ResidenteSelecionado can be read and written, while ListaResidente is write-only, so the view
 * only receives the list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Monitoramento.Consultas
{
    public interface ICResidentesView
    {
        PRT_ResidenteDTO ResidenteSelecionado { get; set; }
        List<PRT_ResidenteDTO> ListaResidente { set; }
    }
}
