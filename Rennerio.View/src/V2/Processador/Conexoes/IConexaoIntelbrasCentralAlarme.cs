namespace Rennerio.View.V2.Processador.Conexoes
{
    /// <summary>
    /// View that ConexaoIntelbrasCentralAlarmeNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IConexaoIntelbrasCentralAlarme
    {
    }
}
