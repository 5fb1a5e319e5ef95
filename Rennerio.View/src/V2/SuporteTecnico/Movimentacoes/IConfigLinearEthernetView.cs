namespace Rennerio.View.V2.SuporteTecnico.Movimentacoes
{
    /// <summary>
    /// View that ConfigLinearEthernetNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IConfigLinearEthernetView
    {
    }
}
