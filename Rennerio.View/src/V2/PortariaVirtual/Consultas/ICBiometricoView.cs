/*
 * View contract with a write-only terminal list, a read-write selected terminal and a client code.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Consultas
{
    public interface ICBiometricoView
    {
        int CodigoCliente { get; set; }

        PRO_TerminalBiometricoDTO TerminalSelecionado { get; set; }

        List<PRO_TerminalBiometricoDTO> ListaTerminais { set; }
    }
}
