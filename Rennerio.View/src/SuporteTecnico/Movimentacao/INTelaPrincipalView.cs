/*
 * View contract exposing one passagem DTO that callers can both read and replace.
 */
using Rennerio.Classes;

namespace Rennerio.View.SuporteTecnico.Movimentacao
{
    public interface INTelaPrincipalView
    {
        PRO_PassagemDTO Passagem { get; set; }
    }
}
