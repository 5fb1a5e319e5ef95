namespace Rennerio.Classes.Auxiliares
{
    /// <summary>
    /// Status de evento dvr enum.
    /// </summary>
    public enum StatusEventoDvrEnum
    {
        /// <summary>
        /// Aberto.
        /// </summary>
        ABERTO = 0,
        /// <summary>
        /// Fechado.
        /// </summary>
        FECHADO = 1
    }
}
