namespace Rennerio.Framework.Util
{
    /// <summary>
    /// Brands of biometric terminal and reader. Screens name some brands in more than one way
    /// (CONTROL, CONTROLID and CONTROL_ID; ZK and ZKTECO; INTELBRAS, INTELBRAS_FACIAL and
    /// FACIAL_INTELBRAS; HIKVISION and HIKVISION_SDK): each group is one value, so a screen opened
    /// with one name is handled where another is switched on.
    /// </summary>
    public enum MarcasTermBiometrico
    {
        TODOS,
        ANVIZ,
        VIRDI,
        CONTROLID,
        ZKTECO,
        INTELBRAS_FACIAL,
        HIKVISION,
        Tatile,
        Dermalog,
        HiperWeb,
        Neurotech,

        CONTROL = CONTROLID,
        CONTROL_ID = CONTROLID,
        ZK = ZKTECO,
        INTELBRAS = INTELBRAS_FACIAL,
        FACIAL_INTELBRAS = INTELBRAS_FACIAL,
        HIKVISION_SDK = HIKVISION
    }
}
