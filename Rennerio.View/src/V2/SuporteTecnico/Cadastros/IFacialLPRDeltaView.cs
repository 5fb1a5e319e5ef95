/*
 * View contract with a read-write leitor and write-only leitor, acionador and RTSP camera lists.
 * It has no client code member.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    public interface IFacialLPRDeltaView
    {
        List<PRO_LeitorFacialPlacaDTO> Leitores { set; }

        PRO_LeitorFacialPlacaDTO Leitor { get; set; }

        List<PRT_AcionadorDTO> Acionadores { set; }

        List<PRT_CameraRTSPDTO> Cameras { set; }
    }
}
