/*
 * View contract with a read-write membro, a write-only list of the same DTO type and a client
 * code.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.V2.PortariaVirtual.Cadastros
{
    public interface ICorpoDiretivoView
    {
        PRT_InformacaoClienteDTO Membro { get; set; }

        List<PRT_InformacaoClienteDTO> ListaCorpo { set; }

        int CodigoCliente { get; set; }
    }
}
