namespace Rennerio.View.Services.Processador
{
    /// <summary>
    /// View that ConfiguradorIntelbrasNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IConfiguradorIntelbrasView
    {
    }
}
