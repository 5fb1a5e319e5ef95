/*
 * Leitor is the only readable member. Leitores, Acionadores and Cameras are write-only lists the
 * caller pushes into the view.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Cadastros
{
    public interface ILeitorFacialPlacaView
    {
        List<PRO_LeitorFacialPlacaDTO> Leitores { set; }
        PRO_LeitorFacialPlacaDTO Leitor { get; set; }
        List<PRT_AcionadorDTO> Acionadores { set; }
        List<PRT_CameraRTSPDTO> Cameras { set; }
    }
}
