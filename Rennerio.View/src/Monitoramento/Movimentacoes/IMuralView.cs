/*
 * Item can be read and written, while ListaMural is write-only and can only be pushed into the
 * view.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.Monitoramento.Movimentacoes
{
    public interface IMuralView
    {
        List<ADM_MuralDTO> ListaMural { set; }
        ADM_MuralDTO Item { get; set; }
    }
}
