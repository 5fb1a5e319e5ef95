/*
 * BiometriasBanco is a write-only list of PRT_BiometriaZKDTO and the view's only member.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Processador.Movimentacoes
{
    public interface IConfigZKView
    {
        List<PRT_BiometriaZKDTO> BiometriasBanco { set; }
    }
}
