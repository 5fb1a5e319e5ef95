namespace Rennerio.View.Portal
{
    /// <summary>
    /// View that MasterNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IMasterView
    {
    }
}
