namespace Rennerio.View.RecursosHumanos.Consultas
{
    /// <summary>
    /// View that CFuncionarioNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface ICFuncionarioView
    {
    }
}
