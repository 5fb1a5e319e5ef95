namespace Rennerio.View
{
    /// <summary>
    /// View that LoginNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface ILoginView
    {
    }
}
