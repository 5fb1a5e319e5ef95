/*
 * View contract with a write-only facial DTO list, a read-write selected leitor and a client code.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Consultas
{
    public interface ICIntelbrasFacialView
    {
        int CodigoCliente { get; set; }

        List<PRO_Intelbras_FacialDTO> ListaFaciais { set; }

        PRO_Intelbras_FacialDTO LeitorSelecionado { get; set; }
    }
}
