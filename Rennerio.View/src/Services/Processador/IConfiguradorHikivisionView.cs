namespace Rennerio.View.Services.Processador
{
    /// <summary>
    /// View that ConfiguradorHikvisionNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IConfiguradorHikivisionView
    {
    }
}
