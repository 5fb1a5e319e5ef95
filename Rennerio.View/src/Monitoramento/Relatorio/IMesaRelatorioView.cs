/*
 * Mesas is a write-only list and the only member, so the view just receives it.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.Monitoramento.Relatorio
{
    public interface IMesaRelatorioView
    {
        List<ADM_MesaDTO> Mesas { set; }
    }
}
