/*
 * Exchanges one Camera record both ways, while ListaCamera is write-only and cannot be read back.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Cadastros
{
    public interface ICameraRTSPView
    {
        PRT_CameraRTSPDTO Camera { set; get; }
        List<PRT_CameraRTSPDTO> ListaCamera { set; }
    }
}
