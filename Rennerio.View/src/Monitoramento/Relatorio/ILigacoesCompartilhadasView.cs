namespace Rennerio.View.Monitoramento.Relatorio
{
    /// <summary>
    /// View that LigacoesCompartilhadasNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface ILigacoesCompartilhadasView
    {
    }
}
