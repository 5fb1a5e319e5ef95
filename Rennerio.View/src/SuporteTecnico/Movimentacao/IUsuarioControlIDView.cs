/*
 * View contract with a single write-only list of biometria DTOs.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.SuporteTecnico.Movimentacao
{
    public interface IUsuarioControlIDView
    {
        List<PRT_BiometriaControlIDDTO> ListaBiometrias { set; }
    }
}
