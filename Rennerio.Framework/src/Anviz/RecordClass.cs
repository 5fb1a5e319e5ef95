/*
 * Mutable property bag describing one terminal record: the device's address bytes, a person ID,
 * separate date and time parts, a seconds counter and three type codes.
 */
namespace Rennerio.Framework.Anviz
{
    public class RecordClass
    {
        public byte[] deviceIP { get; set; }
        public ulong PersonID { get; set; }
        public byte day { get; set; }
        public byte month { get; set; }
        public ushort year { get; set; }
        public byte hour { get; set; }
        public byte minute { get; set; }
        public byte second { get; set; }
        public uint SecondsFrom2000 { get; set; }
        public byte backupCode { get; set; }
        public byte recodeType { get; set; }
        public uint workTypes { get; set; }
    }
}
