/*
 * The caller can set EventoSelecionado and later read it back from the view.
 */
using Rennerio.Classes;

namespace Rennerio.View.Monitoramento.Movimentacoes
{
    public interface ITelaPrincipalView
    {
        EventoPV EventoSelecionado { get; set; }
    }
}
