namespace Rennerio.View.RecursosHumanos.Movimentacoes
{
    /// <summary>
    /// View that TelaPrincipalNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface ITelaPrincipalView
    {
    }
}
