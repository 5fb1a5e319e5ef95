namespace Rennerio.View.Componentes
{
    /// <summary>
    /// View that ConfirmarNumeroNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IConfirmarNumeroView
    {
    }
}
