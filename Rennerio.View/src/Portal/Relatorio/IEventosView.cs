namespace Rennerio.View.Portal.Relatorio
{
    /// <summary>
    /// View that EventosNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IEventosView
    {
    }
}
