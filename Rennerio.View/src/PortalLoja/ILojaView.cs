namespace Rennerio.View.PortalLoja
{
    /// <summary>
    /// View that LojaNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface ILojaView
    {
    }
}
