namespace Rennerio.View.Portal
{
    /// <summary>
    /// View that AssociarAdministradoraNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IAssociarAdministradoraView
    {
    }
}
