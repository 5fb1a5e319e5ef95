/*
 * View contract with a read-write pessoa and client code, and a write-only pessoa list.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Consultas
{
    public interface ICPessoaView
    {
        int CodigoCliente { get; set; }
        PRT_PessoaDTO Pessoa { get; set; }
        List<PRT_PessoaDTO> ListaPessoas { set; }
    }
}
