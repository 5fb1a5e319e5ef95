namespace Rennerio.View.Administrador.Movimentacoes
{
    /// <summary>
    /// View that IntegracaoNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IIntegracaoView
    {
    }
}
