/*
 * FraseSelecionada can be read and written, while ListaFrases is write-only and only fills the
 * view.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.Monitoramento.Consultas
{
    public interface ICFraseView
    {
        ADM_FraseDTO FraseSelecionada { get; set; }
        List<ADM_FraseDTO> ListaFrases { set; }
    }
}
