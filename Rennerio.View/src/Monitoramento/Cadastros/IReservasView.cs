namespace Rennerio.View.Monitoramento.Cadastros
{
    /// <summary>
    /// View that ReservasNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IReservasView
    {
    }
}
