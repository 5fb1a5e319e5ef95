namespace Rennerio.Classes.Enums
{
    /// <summary>
    /// Kind of integration a running connection belongs to, as the text the console keeps in its
    /// connection list (AuxExecucao.Tipo) and looks it up by.
    /// </summary>
    public enum EnumTipoIntegracaoEventos
    {
        /// <summary>
        /// Intelbras Remote/MIP link.
        /// </summary>
        REMOTE
    }
}
