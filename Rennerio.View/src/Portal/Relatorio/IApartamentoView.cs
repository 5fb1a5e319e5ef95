namespace Rennerio.View.Portal.Relatorio
{
    /// <summary>
    /// View that ApartamentosNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IApartamentoView
    {
    }
}
