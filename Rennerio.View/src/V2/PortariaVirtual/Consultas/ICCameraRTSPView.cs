/*
 * View contract with a read-write selected RTSP camera and a write-only camera list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Consultas
{
    public interface ICCameraRTSPView
    {
        PRT_CameraRTSPDTO CameraSelecionada { get; set; }

        List<PRT_CameraRTSPDTO> ListaCameras { set; }
    }
}
