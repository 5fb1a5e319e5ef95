/*
 * View contract with a read-write visitante and client code, and a write-only visitante list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IVisitanteView
    {
        int CodigoCliente { get; set; }
        PRT_VisitanteDTO Visitante { get; set; }
        List<PRT_VisitanteDTO> ListaVisitantes { set; }
    }
}
