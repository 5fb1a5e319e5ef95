/*
 * ListaTerminaisBiometricos can be set and read back, while ListaClientes is write-only and only
 * fills the view.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Movimentacoes
{
    public interface IServidorVirdiView
    {
        List<PRO_TerminalBiometricoDTO> ListaTerminaisBiometricos { set; get; }
        List<PRT_ClienteDTO> ListaClientes { set; }
    }
}
