namespace Rennerio.View.Portal.Recursos
{
    /// <summary>
    /// View that AreasComunsNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IAreasComunsView
    {
    }
}
