/*
 * ListaBiometrias is the only member, and it is write-only, so the view just receives it.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.Processador.Movimentacoes
{
    public interface IConfigurarTermVirdiView
    {
        List<PRT_BiometriaDTO> ListaBiometrias { set; }
    }
}
