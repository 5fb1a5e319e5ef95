/*
 * The caller pushes fifteen write-only lists into the view and can read none of them back. They
 * are grouped by property name: placas, biometric terminals, UTech porteiros and DVRs, serial and
 * socket records, clients, remote MIPs and facial readers.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Movimentacoes
{
    public interface IPrincipalView
    {
        List<PRO_PlacaDTO> PlacasControladoras { set; }
        List<PRO_ModuloGuaritaDTO> PlacasGuaritas { set; }

        /// <summary>
        /// All four TermBiometrico lists share PRO_TerminalBiometricoDTO, so only the property the
        /// caller assigns, not the element type, tells the view which group a terminal belongs to.
        /// </summary>
        List<PRO_TerminalBiometricoDTO> TermBiometricoAnviz { set; }
        List<PRO_TerminalBiometricoDTO> TermBiometricoVirdi { set; }
        List<PRO_TerminalBiometricoDTO> TermBiometricoControlID { set; }
        List<PRO_TerminalBiometricoDTO> TermBiometricoZK { set; }

        List<PRO_PorteiroUTechDTO> PorteirosUTech { set; }
        List<PRT_DVRDTO> DVRs { set; }

        List<PRO_SerialDTO> Seriais { set; }
        List<PRO_SocketDTO> Sockets { set; }

        List<PRT_ClienteDTO> Clientes { set; }

        List<PRO_Int_Remote_MipDTO> RemotesMIP { set; }

        /// <summary>
        /// Unlike the terminal lists, each facial list has its own DTO type.
        /// </summary>
        List<PRO_ControlID_FacialDTO> FacialControlID { set; }
        List<PRO_Intelbras_FacialDTO> FacialIntelbras { set; }
        List<PRO_Hikvision_FacialDTO> FacialHik { set; }
    }
}
