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

    public enum Hand
    {
        Left,
        Right
    }

    public static class HandExtensions
    {
        /// <summary>The four fingers a contactless (wave) reader captures from one hand.</summary>
        public static BioDataIdentifier[] GetWaveHandIdentifiers(this Hand hand)
        {
            return hand == Hand.Left
                ? new[] { BioDataIdentifier.ID_LEFT_INDEX, BioDataIdentifier.ID_LEFT_MIDDLE, BioDataIdentifier.ID_LEFT_RING, BioDataIdentifier.ID_LEFT_LITTLE }
                : new[] { BioDataIdentifier.ID_RIGHT_INDEX, BioDataIdentifier.ID_RIGHT_MIDDLE, BioDataIdentifier.ID_RIGHT_RING, BioDataIdentifier.ID_RIGHT_LITTLE };
        }
    }
}
