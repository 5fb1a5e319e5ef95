/*
 * Evento is write-only, so the caller pushes an EventoLeitura into the view and cannot read it
 * back.
 */
using Rennerio.Classes;

namespace Rennerio.View.Processador.Movimentacoes
{
    public interface IProcessadorFacialPlacaView
    {
        EventoLeitura Evento { set; }
    }
}
