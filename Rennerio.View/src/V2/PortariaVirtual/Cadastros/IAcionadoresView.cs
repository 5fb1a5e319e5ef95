/*
 * View contract for acionadores under a read-write client code. The current acionador is
 * read-write, while the acionador, equipment and RTSP camera lists are write-only.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IAcionadoresView
    {
        int CodigoCliente { get; set; }

        List<PRT_AcionadorDTO> ListaAcionadores { set; }

        PRT_AcionadorDTO Acionador { get; set; }

        /// <summary>
        /// Movimentacoes is a relative name, so it binds to the nearest enclosing namespace that
        /// contains it.
        /// </summary>
        List<Movimentacoes.Equipamento> ListaEquipamento { set; }

        List<PRT_CameraRTSPDTO> ListaCameras { set; }
    }
}
