using Morpho.MorphoAccess.Maci;

namespace Rennerio.Framework.SDK
{
    /// <summary>
    /// One finger template read from or sent to the Idemia terminal: the template text, its format
    /// and the finger it belongs to.
    /// </summary>
    public class Template
    {
        public Template(string pURI, BioDataFormat pFormat, BioDataIdentifier pIdentifier)
        {
            URI = pURI;
            Format = pFormat;
            Identifier = pIdentifier;
        }

        public string URI { get; set; }
        public BioDataFormat Format { get; set; }
        public BioDataIdentifier Identifier { get; set; }
    }

    /// <summary>
    /// The finger templates of one hand. Slot i of Fingers holds the template of the finger named
    /// by slot i of Identifiers, or null when that finger was not captured.
    /// </summary>
    public class TemplateMao
    {
        public TemplateMao(Hand pMao, Template[] pDedos)
        {
            Identifiers = pMao.GetWaveHandIdentifiers();
            Fingers = new Template[Identifiers.Length];
            for (int i = 0; i < pDedos.Length && i < Fingers.Length; i++)
                Fingers[i] = pDedos[i];
        }

        public Template[] Fingers { get; private set; }
        public BioDataIdentifier[] Identifiers { get; private set; }
    }

    /// <summary>The hand a wave (contactless) capture reads.</summary>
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
