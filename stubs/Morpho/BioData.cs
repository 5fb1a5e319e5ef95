// Stand-in for the Idemia MorphoAccess MACI .NET SDK (Morpho.MorphoAccess.Maci), which no registry
// serves. It holds only the types the project names; no terminal is reached through it.
namespace Morpho.MorphoAccess.Maci
{
    /// <summary>Which finger a biometric template belongs to.</summary>
    public enum BioDataIdentifier
    {
        ID_NONE,
        ID_LEFT_INDEX,
        ID_LEFT_MIDDLE,
        ID_LEFT_RING,
        ID_LEFT_LITTLE,
        ID_RIGHT_INDEX,
        ID_RIGHT_MIDDLE,
        ID_RIGHT_RING,
        ID_RIGHT_LITTLE
    }

    /// <summary>How a biometric template is encoded.</summary>
    public enum BioDataFormat
    {
        PURE_MSO,
        Ansi
    }
}
