/*
 * View contract with a read-write ramal and client code, plus write-only ramal and RTSP camera
 * lists.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IRamaisView
    {
        int CodigoCliente { get; set; }

        PRT_TelefonesDTO Ramal { get; set; }

        List<PRT_TelefonesDTO> ListaRamais { set; }

        List<PRT_CameraRTSPDTO> ListaCameras { set; }
    }
}
