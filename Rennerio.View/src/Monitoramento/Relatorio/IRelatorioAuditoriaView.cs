namespace Rennerio.View.Monitoramento.Relatorio
{
    /// <summary>
    /// View that RelatorioAuditoriaNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IRelatorioAuditoriaView
    {
    }
}
