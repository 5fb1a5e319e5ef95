namespace Rennerio.View.GerenciamentoCentral.Movimentacoes
{
    /// <summary>
    /// View that ChamadoNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IChamadoView
    {
    }
}
