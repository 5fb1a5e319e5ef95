/*
 * Exchanges one PRO_TerminalBiometricoDTO, TerminalBiometrico, both ways and takes
 * ListaTerminalBiometrico as a write-only list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Cadastros
{
    public interface ITermAnvizView
    {
        PRO_TerminalBiometricoDTO TerminalBiometrico { set; get; }
        List<PRO_TerminalBiometricoDTO> ListaTerminalBiometrico { set; }
    }
}
