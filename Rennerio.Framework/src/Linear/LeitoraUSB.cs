/*
 * Binds one native DLL export so managed code can call it, passing an integer and receiving an
 * SAcionador.
 */
using System.Runtime.InteropServices;

namespace Rennerio.Framework.Linear
{
    public class LeitoraUSB
    {

        [DllImport(@"Biblioteca\LeitoraUSB.dll", EntryPoint = "LerAcionador")]
        public static extern SAcionador LerAcionador(int tipo_serial);
    }
}
