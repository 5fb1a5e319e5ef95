/*
 * Both members can be read and written, so ClienteSelecionado and ListaClientes can be read back
 * from the view.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Monitoramento.Consultas
{
    public interface ICClienteView
    {
        PRT_ClienteDTO ClienteSelecionado { get; set; }
        List<PRT_ClienteDTO> ListaClientes { get; set; }
    }
}
