/*
 * View contract made only of set-only lists (placas, biometric terminals, clientes, guarita
 * modules, porteiros and DVRs). Data can be pushed into the view through it but never read back.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.SuporteTecnico.Movimentacao
{
    public interface ITelaPrincipalView
    {
        List<PRO_PlacaDTO> ListaPlacasLinear { set; }

        List<PRO_TerminalBiometricoDTO> ListaTerminaisBiometricos { set; }

        List<PRT_ClienteDTO> ListaClientes { set; }

        List<PRO_ModuloGuaritaDTO> ListaPlacaModuloGuarita { set; }

        List<PRO_PorteiroUTechDTO> ListaPorteirosUtech { set; }

        List<PRT_DVRDTO> DVRs { set; }
    }
}
