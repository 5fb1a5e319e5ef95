/*
 * Receives five write-only lists: ListaPlacasLinear, ListaTerminaisBiometricos, ListaSockets,
 * ListaClientes and ListaModulosGuarita. It has the same name as the Monitoramento
 * ITelaPrincipalView but lives in its own namespace.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Movimentacoes
{
    public interface ITelaPrincipalView
    {
        List<PRO_PlacaDTO> ListaPlacasLinear { set; }
        List<PRO_TerminalBiometricoDTO> ListaTerminaisBiometricos { set; }
        List<PRO_SocketDTO> ListaSockets { set; }
        List<PRT_ClienteDTO> ListaClientes { set; }

        List<PRO_ModuloGuaritaDTO> ListaModulosGuarita { set; }
        
    }
}
