namespace Rennerio.Classes.Enums
{
    /// <summary>
    /// Device through which a passage was made, as the text stored in the passage's Modo.
    /// </summary>
    public enum EnumModoEventoBiometria
    {
        /// <summary>
        /// Door intercom (porteiro).
        /// </summary>
        PORTEIRO
    }
}
