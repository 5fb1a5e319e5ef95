namespace Rennerio.View.Componentes
{
    /// <summary>
    /// View that ChatListaUsuariosNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IChatListaUsuariosView
    {
    }
}
