/*
 * View contract with a read-write trilha and client code, and a write-only trilha list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface ITrilhaView
    {
        int CodigoCliente { get; set; }

        PRT_TrilhaDTO Trilha { get; set; }

        List<PRT_TrilhaDTO> ListaTrilha { set; }
    }
}
