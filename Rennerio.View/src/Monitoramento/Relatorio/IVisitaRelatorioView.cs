/*
 * Visitas and ClientesSimplificado are write-only lists that the caller pushes into the view and
 * cannot read back.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Monitoramento.Relatorio
{
    public interface IVisitaRelatorioView
    {
        List<PRT_VisitaDTO> Visitas { set; }
        List<PRT_ClienteSimplificadoDTO> ClientesSimplificado { set; }
    }
}
