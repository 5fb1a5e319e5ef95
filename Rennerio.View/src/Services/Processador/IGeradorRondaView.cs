namespace Rennerio.View.Services.Processador
{
    /// <summary>
    /// View that GeradorRondaNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IGeradorRondaView
    {
    }
}
