namespace Rennerio.View
{
    /// <summary>
    /// View that ImportadorNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IImportadorView
    {
    }
}
