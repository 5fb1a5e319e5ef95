namespace Rennerio.View.Portal.Aprovacao
{
    /// <summary>
    /// View that AprovacaoNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IAprovacaoView
    {
    }
}
