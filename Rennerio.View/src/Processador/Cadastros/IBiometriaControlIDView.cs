namespace Rennerio.View.Processador.Cadastros
{
    /// <summary>
    /// View that BiometriaControlIDNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IBiometriaControlIDView
    {
    }
}
