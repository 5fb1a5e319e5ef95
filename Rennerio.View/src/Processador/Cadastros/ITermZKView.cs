/*
 * Like ITermAnvizView, it pairs a read-write TerminalBiometrico with a write-only
 * ListaTerminalBiometrico list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Cadastros
{
    public interface ITermZKView
    {
        PRO_TerminalBiometricoDTO TerminalBiometrico { set; get; }
        List<PRO_TerminalBiometricoDTO> ListaTerminalBiometrico { set; }
    }
}
