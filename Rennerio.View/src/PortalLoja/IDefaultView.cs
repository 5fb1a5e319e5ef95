namespace Rennerio.View.PortalLoja
{
    /// <summary>
    /// View that DefaultNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IDefaultView
    {
    }
}
