/*
 * Listens on UDP port 7000 for messages from a door station and raises EventoDeAcessoXPEIP for
 * successful door1 messages. IniciarConexao blocks the calling thread in its receive loop until
 * Dispose sets the stop flag, so Dispose has to be called from another thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public class csConexaoPorteiroIntelbras : IDisposable
    {
        bool _telaFechou = false;
        public void IniciarConexao()
        {
            try
            {
                UdpClient udp = new UdpClient();
                // ReuseAddress is set before Bind so another socket can share port 7000, which is
                // bound on all interfaces.
                udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                IPEndPoint endpoint = new IPEndPoint(IPAddress.Any, 7000);
                udp.Client.Bind(endpoint);

                IAsyncResult result = udp.BeginReceive(null, null);

                while (!_telaFechou)
                {
                    try
                    {
                        // Waiting at most 1 s lets the loop check the stop flag at least once a
                        // second even when nothing arrives.
                        if (!result.AsyncWaitHandle.WaitOne(1000))
                            continue;

                        endpoint = new IPEndPoint(0, 0);

                        byte[] receiveBytes;
                        try
                        {
                            receiveBytes = udp.EndReceive(result, ref endpoint);
                        }
                        finally
                        {
                            // Re-armed in finally so a failed EndReceive still leaves a receive
                            // pending.
                            result = udp.BeginReceive(null, 0);
                        }
                        string returnData = Encoding.ASCII.GetString(receiveBytes);

                        if (returnData != null && returnData.Contains("<8>door1:") && returnData.Contains("Success"))
                        {
                            // Skips the 9 characters of "<8>door1:" and splits the rest on commas.
                            // The fields are passed as the event's sender with null args, so a
                            // message that does not start with that prefix yields shifted fields.
                            string[] datas = returnData.Substring(9).Split(',');
                            EventoDeAcessoXPEIP.Invoke(datas, null);
                        }
                        Console.WriteLine(returnData);
                    }
                    catch (Exception ex)
                    {

                    }
                }
                udp.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public event EventHandler EventoDeAcessoXPEIP;


        public void Dispose()
        {
            _telaFechou = true;
        }
    }
}
