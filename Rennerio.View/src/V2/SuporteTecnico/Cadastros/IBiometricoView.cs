/*
 * View contract with a read-write client code, Marca string and terminal, plus a write-only
 * terminal list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface IBiometricoView
    {
        int CodigoCliente { get; set; }

        string Marca { get; set; }

        PRO_TerminalBiometricoDTO Terminal { get; set; }

        List<PRO_TerminalBiometricoDTO> ListaTerminal { set; }
    }
}
