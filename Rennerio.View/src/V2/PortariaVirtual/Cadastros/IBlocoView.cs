/*
 * View contract with a write-only bloco list, a read-write current bloco and a client code.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface IBlocoView
    {
        List<PRT_BlocoDTO> Blocos { set; }

        PRT_BlocoDTO Bloco { get; set; }

        int CodigoCliente { get; set; }
    }
}
