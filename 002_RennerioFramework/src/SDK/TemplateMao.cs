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
}
