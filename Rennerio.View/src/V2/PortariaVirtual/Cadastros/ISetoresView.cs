/*
 * View contract with a read-write setor, imagem and client code, and write-only setor, acionador
 * and RTSP camera lists. Accessor order (set before get) has no effect.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface ISetoresView
    {
        List<PRT_SetoresDTO> ListaSetores { set; }
        PRT_ImagemDTO Imagem { set; get; }
        PRT_SetoresDTO Setor { set; get; }
        int CodigoCliente { set; get; }
        List<PRT_AcionadorDTO> ListaAcionadores { set; }

        List<PRT_CameraRTSPDTO> ListaCameras { set; }
    }
}
