/*
 * Serializable holder pairing one fingerprint template's bytes with its person ID and a panic
 * flag.
 */
namespace Rennerio.Framework.Anviz
{
    [System.Serializable]
    public class Template
    {
        public long PersonID { get; set; }
        public bool Panico { get; set; }
        public byte[] TemplateByte { get; set; }
    }
}
