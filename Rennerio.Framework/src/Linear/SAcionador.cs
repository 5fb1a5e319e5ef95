using System.Runtime.InteropServices;

namespace Rennerio.Framework.Linear
{
    /// <summary>
    /// What the USB reader returns for a read trigger (card, tag or remote): how it was read and
    /// its serial number.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SAcionador
    {
        /// <summary>
        /// The reading types the screens tell apart: ControlID cards show the serial as 7 hex
        /// digits, Mohler (TAG-125) tags split it into facility and code.
        /// </summary>
        public enum TipoLeitura
        {
            ControlID = 1,
            Mohler = 3
        }

        public int Tipo;
        public uint Serial7d;
    }
}
