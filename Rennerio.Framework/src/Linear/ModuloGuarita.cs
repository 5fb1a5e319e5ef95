using Rennerio.Classes;
using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;

namespace Rennerio.Framework.Linear
{
    /// <summary>
    /// Writes one device (remote control, card, tag or password) into the Linear gate module, or
    /// erases it, over the module's TCP port. Each command is the 0x43 frame: 00 43, then 00 to
    /// write or 04 to erase, the 39-byte device record, and a checksum byte (the low byte of the
    /// sum of the frame bytes).
    /// </summary>
    public class ModuloGuarita : IDisposable
    {
        private readonly PRT_DispositivoDTO _dispositivo;
        private readonly TcpClient _conexao;

        /// <summary>
        /// Connects to the module: the first TCP port in client mode, the second otherwise. A
        /// module that cannot be reached leaves the object unconnected.
        /// </summary>
        public ModuloGuarita(PRO_ModuloGuaritaDTO pModulo, PRT_DispositivoDTO pDispositivo)
        {
            _dispositivo = pDispositivo;
            _conexao = new TcpClient { ReceiveTimeout = 10000, SendTimeout = 10000 };
            try
            {
                _conexao.Connect(pModulo.HostIP, Convert.ToInt32(pModulo.ModoClient ? pModulo.PortaTCPUm : pModulo.PortaTCPDois));
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Sends the device with the receivers chosen in LeitorGuarita1..8. Throws when the module
        /// is not connected or the device has no code the module can hold.
        /// </summary>
        public void EnviarDispositivoParaPlaca()
        {
            if (!_conexao.Connected)
                throw new Exception("Módulo guarita não conectado");
            _conexao.Client.Send(MontaFrame(_dispositivo, _dispositivo.Code, false));
        }

        /// <summary>
        /// Erases the device with the given code (the one the module holds, which may differ from
        /// the code being saved). Failures are only written to the debug output.
        /// </summary>
        public void ApagarControle(string pCode)
        {
            try
            {
                if (_conexao.Connected)
                    _conexao.Client.Send(MontaFrame(_dispositivo, pCode, true));
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Record byte 0 holds the device type in its high nibble (1 remote control, 3 card, 5
        /// biometrics, 6 passive tag, 7 password); bytes 1 to 3 the serial, which for a card with a
        /// facility is the facility byte followed by the 16-bit code (without one, the code in
        /// hex); byte 10 one bit per receiver; bytes 11 to 28 the apartment, padded with spaces.
        /// </summary>
        private static byte[] MontaFrame(PRT_DispositivoDTO pDispositivo, string pCode, bool pExcluir)
        {
            byte tipo;
            string serialHex = pCode;
            switch (pDispositivo.Tipo)
            {
                case "CONTROLE REMOTO": tipo = 0x01; break;
                case "SENHA": tipo = 0x07; break;
                case "BIOMETRIA": tipo = 0x05; break;
                case "TAG PASSIVO": tipo = 0x06; break;
                default:
                    tipo = 0x03;
                    if (!string.IsNullOrEmpty(pDispositivo.Facility))
                        serialHex = Convert.ToInt64(pDispositivo.Facility).ToString("X2") + Convert.ToInt64(pCode).ToString("X4");
                    break;
            }

            long serial = long.Parse(serialHex, System.Globalization.NumberStyles.HexNumber);
            // A biometric record needs the template number, which devices do not carry here.
            if (tipo == 0x05 || serial == 0)
                throw new Exception("Dispositivo sem código para o módulo guarita");

            byte[] frame = new byte[43];
            frame[1] = 0x43;
            frame[2] = (byte)(pExcluir ? 0x04 : 0x00);

            frame[3] = (byte)(tipo << 4);
            if (tipo == 0x07) frame[3] |= 0x03;
            else if (tipo == 0x01) frame[3] |= (byte)((serial >> 24) & 0x0F);
            frame[4] = (byte)(serial >> 16);
            frame[5] = (byte)(serial >> 8);
            frame[6] = (byte)serial;

            bool[] receptores = { pDispositivo.LeitorGuarita1, pDispositivo.LeitorGuarita2, pDispositivo.LeitorGuarita3, pDispositivo.LeitorGuarita4,
                                  pDispositivo.LeitorGuarita5, pDispositivo.LeitorGuarita6, pDispositivo.LeitorGuarita7, pDispositivo.LeitorGuarita8 };
            for (int i = 0; i < 8; i++)
                if (receptores[i]) frame[13] |= (byte)(1 << i);

            Encoding.ASCII.GetBytes(pDispositivo.NumeroApartamento.PadRight(18).Substring(0, 18)).CopyTo(frame, 14);
            frame[33] = 0x1F;
            frame[34] = 0x06;
            for (int i = 35; i < 42; i++) frame[i] = 0x20;

            for (int i = 0; i < 42; i++) frame[42] += frame[i];
            return frame;
        }

        public void Dispose()
        {
            _conexao.Close();
        }
    }
}
