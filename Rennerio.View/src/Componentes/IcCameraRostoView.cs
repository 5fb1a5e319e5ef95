/*
 * Contract for a component that holds a read-write CodigoCliente and CameraSelecionada, and is fed
 * through a write-only ListaCameras of PRT_CameraRTSPDTO entries.
 */
using System.Collections.Generic;

using Rennerio.Classes;

namespace  Rennerio.View.Componentes
{
    public interface ICCameraRostoView
    {
        #region Atributos da Interface

        int CodigoCliente { get; set; }
        List<PRT_CameraRTSPDTO> ListaCameras { set; }

        PRT_CameraRTSPDTO CameraSelecionada { get; set; }


        #endregion Atributos da Interface
    }
}
