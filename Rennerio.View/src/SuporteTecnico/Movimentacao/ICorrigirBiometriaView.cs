/*
 * View contract whose single member is a write-only biometria list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.SuporteTecnico.Movimentacao
{
    public interface ICorrigirBiometriaView
    {
        List<PRT_BiometriaDTO> ListaBiometria { set; }
    }
}
