/*
 * Contract whose only member is a write-only Biometrias list of PRT_BiometriaDTO.
 */
using System.Collections.Generic;

using Rennerio.Classes;

namespace Rennerio.View.AutoCadastro.Movimentacoes
{
    public interface ITelaPrincipalView
    {
        List<PRT_BiometriaDTO> Biometrias { set; }
    }
}
