/*
 * Declares the same two members as ITermAnvizView: a read-write TerminalBiometrico and a
 * write-only ListaTerminalBiometrico of the same DTO type.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Cadastros
{
    public interface ITermControlIDView
    {
        PRO_TerminalBiometricoDTO TerminalBiometrico { set; get; }
        List<PRO_TerminalBiometricoDTO> ListaTerminalBiometrico { set; }
    }
}
