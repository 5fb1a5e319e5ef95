/*
 * Biometria can be read and written, while ListaBiometrias is write-only and only fills the view.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.Processador.Cadastros
{
    public interface IBiometriaAnvizView
    {
        List<PRT_BiometriaDTO> ListaBiometrias { set; }
        PRT_BiometriaDTO Biometria { set; get; }
    }
}
