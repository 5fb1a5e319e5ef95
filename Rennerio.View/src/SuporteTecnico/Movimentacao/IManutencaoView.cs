/*
 * View contract holding one read-write EventoPV, typed from Monitoramento.Movimentacoes.
 */
using Rennerio.View.Monitoramento.Movimentacoes;

namespace Rennerio.View.SuporteTecnico.Movimentacao
{
    public interface IManutencaoView
    {
        EventoPV EventoSelecionado { set; get; }
    }
}
