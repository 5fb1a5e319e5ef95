/*
 * Exchanges one Biometria both ways, while ListaBiometrias is a write-only list pushed into the
 * view.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.Processador.Cadastros
{
    public interface IBiometriaVirdiView
    {
        PRT_BiometriaDTO Biometria { set; get; }
        List<PRT_BiometriaDTO> ListaBiometrias { set; }
    }
}
