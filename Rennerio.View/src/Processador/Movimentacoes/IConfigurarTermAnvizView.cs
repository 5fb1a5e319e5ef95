namespace Rennerio.View.Processador.Movimentacoes
{
    /// <summary>
    /// View that ConfigurarTermAnvizNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IConfigurarTermAnvizView
    {
    }
}
