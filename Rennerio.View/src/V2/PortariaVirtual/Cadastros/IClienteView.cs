/*
 * View contract with a read-write cliente, a read-write Mensagem string and a write-only grupo de
 * monitoramento list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IClienteView
    {
        List<ADM_GrupoMonitoramentoDTO> ListaGrupoMonitoramento { set; }

        PRT_ClienteDTO Cliente { get; set; }

        string Mensagem { get; set; }
    }
}
