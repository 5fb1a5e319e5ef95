/*
 * View contract exposing one read-write passagem DTO.
 */
using Rennerio.Classes;

namespace Rennerio.View.V2.PortariaVirtual.Movimentacoes
{
    public interface IDashClienteView
    {
        PRO_PassagemDTO Passagem { get; set; }

    }
}
