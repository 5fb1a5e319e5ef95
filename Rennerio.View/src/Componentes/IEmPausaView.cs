namespace Rennerio.View.Componentes
{
    /// <summary>
    /// View that EmPausaNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IEmPausaView
    {
    }
}
