namespace Rennerio.View.Monitoramento.Relatorio
{
    /// <summary>
    /// View that LogDeEquipamentosNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface ILogDeEquipamentosView
    {
    }
}
