namespace Rennerio.View.Monitoramento.Movimentacoes
{
    /// <summary>
    /// View that EventosTempoRealNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IEventosTempoRealView
    {
    }
}
