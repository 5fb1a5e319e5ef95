namespace Rennerio.View.Processador.Conexoes
{
    /// <summary>
    /// View that ConexaoUtechNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IConexaoUtechView
    {
    }
}
