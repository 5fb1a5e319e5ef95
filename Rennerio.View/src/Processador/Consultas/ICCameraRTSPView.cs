/*
 * Cameras is the only member and is write-only, so the view just receives it.
 */
using Rennerio.Classes;
using System.Collections.Generic;


namespace Rennerio.View.Processador.Consultas
{
    public interface ICCameraRTSPView
    {
        List<PRT_CameraRTSPDTO> Cameras { set; }
    }
}
