/*
 * The view only takes ClientesSimplificado, a write-only list of PRT_ClienteSimplificadoDTO.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.Monitoramento.Relatorio
{
    public interface IRecadosView
    {
        List<PRT_ClienteSimplificadoDTO> ClientesSimplificado { set; }
    }
}
