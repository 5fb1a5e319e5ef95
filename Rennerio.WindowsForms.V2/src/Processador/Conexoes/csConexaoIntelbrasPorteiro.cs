using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using System.Text;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    internal class csConexaoIntelbrasPorteiro : IDisposable
    {
        #region Parametros

        private Boolean _telaFechou = false;

        #endregion Parametros

        #region Eventos

        public event EventHandler EventoDeAcessoXPEIP;

        #endregion Eventos

        public void IniciarConexao()
        {
            UdpClient client = null;
            try
            {
                // Create a new UDP client object and bind it to the local endpoint
                client = new UdpClient();
                
                
                client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                IPEndPoint endpoint = new IPEndPoint(IPAddress.Any, 514);
                client.Client.Bind(endpoint);

                // Start receiving data asynchronously
                IAsyncResult result = client.BeginReceive(null, null);
                while (!_telaFechou)
                {
                    try
                    {
                        if (!result.AsyncWaitHandle.WaitOne(1000))  // wait up to 1 seconds for data
                        {
                            continue;
                        }

                        // Get the received data
                        endpoint = new IPEndPoint(0, 0);
                        byte[] message;
                        try
                        {
                            message = client.EndReceive(result, ref endpoint);
                        }
                        finally
                        {
                            // Start listening again
                            result = client.BeginReceive(null, null);
                        }

                        // Convert the received data to a string and print it
                        string logData = System.Text.Encoding.ASCII.GetString(message);

                        if (logData != null)
                        {
                            // Procura pelo padrão "door1:" na string
                            if (logData.Contains("<8>door1:") && logData.Contains("Success"))
                            {
                                string[] logDataSplited = logData.Substring(9).Split(new char[] { ',' }); // ele procura a string que vem logo depois da palavra door1:, que no caso é a info abaixo. No exemplo do msg abaixo seriam as infos "User11,icon,name1,10.0.68.83,disable,public,admin,ok"
                                EventoDeAcessoXPEIP.Invoke(logDataSplited, null);
                            }
                        }

                        System.Console.WriteLine(logData);




                    }
                    catch (Exception exRecebimento)
                    {
                        Debug.Print(exRecebimento.Message);
                    }
                }
                client.Close();

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            finally
            {
                if (client != null)
                    client.Close();
            }

        }

        #region Interface IDispose

        public void Dispose()
        {
            this._telaFechou = true;
        }

        #endregion Interface IDispose
    }
}
