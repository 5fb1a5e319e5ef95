/*
 * Plain data holders with no behavior: Struct links a device number and a client code to a Socket
 * and a Device, which pairs a command byte and its data with a ManualResetEvent.
 */
using System.Net.Sockets;

namespace Rennerio.Framework.Anviz
{
    public class Struct
    {
        public int DeviceID { get; set; }
        public int CodigoCliente { get; set; }
        public Socket Socket { get; set; }
        public Device Device { get; set; }
    }

    public class Device
    {
        public System.Threading.ManualResetEvent Event { get; set; }
        public byte Command { get; set; }
        public byte[] Data { get; set; }
    }

    public class RemoteCapture
    {
        public int Error { get; set; }
        public byte[] Data { get; set; }
    }
}
