/*
 * View contract with a read-write association DTO and write-only lists of associations and
 * prestadores.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Movimentacoes
{
    public interface IAssociaPrestadorServicoView
    {
        PRT_AssociaPrestadoresServicoDTO Associa { get; set; }

        List<PRT_AssociaPrestadoresServicoDTO> ListAssocia { set; }

        List<PRT_PrestadoresDTO> ListPrestador { set; }
    }
}
