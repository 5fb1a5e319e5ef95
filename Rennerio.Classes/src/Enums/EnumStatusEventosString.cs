namespace Rennerio.Classes.Enums
{
    /// <summary>
    /// Status of an event as the one-letter text stored in StatusEvento (its name is the value).
    /// </summary>
    public enum EnumStatusEventosString
    {
        /// <summary>
        /// Aberto: an event waiting to be handled.
        /// </summary>
        A
    }
}
