/*
 * Data shapes for device user and fingerprint records. ListaUsuarios wraps an array of User.
 * Template pairs string packets with AccessFingerprints entries, each linking a UserID to a
 * packet's length, count and duress index. User holds access settings such as doors, password,
 * status and a ValidFrom/ValidTo window. UserIntelbras is a reduced form holding only a name and
 * an ID.
 */
using System;

namespace Rennerio.Integracoes.Intelbras.Classes
{
    public class ListaUsuarios
    {
        public User[] Users { get; set; }
    }
    public class Template
    {
        public string[] vecPackets { get; set; }
        public AccessFingerprints[] AccessFingerprints { get; set; }
    }

    public class AccessFingerprints
    {
        public string UserID { get; set; }
        public FingerprintPacket FingerprintPacket { get; set; }
    }
    public class FingerprintPacket
    {
        public int Length { get; set; }
        public int Count { get; set; }
        public int DuressIndex { get; set; }
    }

    public class User
    {
        public int Authority { get; set; }
        public string CitizenIDNo { get; set; }
        public int[] Doors { get; set; }
        public int[] FirstEnterDoors { get; set; }
        public bool IsFirstEnter { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Held as raw bytes, with no structure given to the time sections here.
        /// </summary>
        public byte[] TimeSections { get; set; }
        public int UseTime { get; set; }
        /// <summary>
        /// An int here, while Card and AccessFingerprints hold UserID as a string, so matching
        /// across them needs a conversion.
        /// </summary>
        public int UserID { get; set; }
        public string UserName { get; set; }
        public int UserStatus { get; set; }
        public int UserType { get; set; }
        public string VTOPosition { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
    }

    public class UserIntelbras
    {
        public string Nome { get; set; }
        public int UserID { get; set; }
    }
}
