namespace Rennerio.View.Processador.Cadastros
{
    /// <summary>
    /// View that Placa3INegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IPlaca3IView
    {
    }
}
