/*
 * Connects over TCP to the host and port in a PRO_Int_Remote_MipDTO, logs in, and sends text
 * commands that end in CR LF. The constructor resolves the host, starts an asynchronous connect
 * and blocks up to 10 seconds for the login reply. The connect callback then starts a read loop
 * that re-arms itself after each reply. That loop signals two shared events: one for login, and
 * one that releases whichever EnviarComando call is waiting, so a reply wakes the current sender
 * whatever command it answers. Read errors, send errors and a closed connection all lead back to
 * IniciaConexao.
 */
using Rennerio.Classes;
using Rennerio.Framework.Intelbras;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Rennerio.Web.API.Auxiliar
{
    /* Classe para envio de comandos para a central MIP */
    public class ConexaoRemoteMIP : IDisposable
    {
        private PRO_Int_Remote_MipDTO remoteMIP { get; set; }
        private TcpClient tcpClient { get; set; }
        private NetworkStream networkStream { get; set; }
        /// <summary>
        /// Set on every non-empty reply and reset by EnviarComando after its wait, so it means that
        /// a reply arrived, not which command it answers.
        /// </summary>
        private ManualResetEvent manualReset = new ManualResetEvent(false);
        /// <summary>
        /// Set only by the login reply; IniciaConexao waits on it, then resets it so that a
        /// reconnect waits afresh.
        /// </summary>
        private ManualResetEvent manualResetLoginFeito = new ManualResetEvent(false);
        /// <summary>
        /// Kept so that an "erro:4" reply can resend it.
        /// </summary>
        private string ultimoComando = "";

        public ConexaoRemoteMIP(PRO_Int_Remote_MipDTO remoteMIP)
        {
            this.remoteMIP = remoteMIP;

            IniciaConexao();
        }
        /// <summary>
        /// Also serves as the reconnect path. Every exception is swallowed, so a failed connect
        /// leaves tcpClient null or unconnected, and later sends just return false.
        /// </summary>
        private void IniciaConexao()
        {
            try
            {
                var pingSender = new Ping();
                // A ping answered within 5 seconds supplies the address; otherwise DNS picks the
                // first IPv4 address, and if resolution throws, the host is parsed as a literal
                // address.
                var reply = pingSender.Send(remoteMIP.Host, 5000);
                if (reply != null && reply.Status == IPStatus.Success)
                {
                    tcpClient = new TcpClient(reply.Address.AddressFamily);
                    tcpClient.BeginConnect(reply.Address, Convert.ToInt32(remoteMIP.Porta), new AsyncCallback(IniciaComunicacao), tcpClient);
                }
                else
                {
                    IPAddress ipusar = null;

                    try
                    {
                        ipusar = Dns.GetHostAddresses(remoteMIP.Host).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                    }
                    catch (Exception)
                    {
                        ipusar = IPAddress.Parse(remoteMIP.Host);
                    }

                    if (ipusar != null)
                    {
                        tcpClient = new TcpClient(ipusar.AddressFamily);
                        tcpClient.BeginConnect(ipusar, Convert.ToInt32(remoteMIP.Porta), new AsyncCallback(IniciaComunicacao), tcpClient);
                    }
                }
                // The result of the wait is ignored, so the constructor returns after the login
                // reply or after 10 seconds either way.
                manualResetLoginFeito.WaitOne(TimeSpan.FromSeconds(10));
                manualResetLoginFeito.Reset();
            }
            catch (Exception)
            {
            }


        }
        /// <summary>
        /// The first read is armed before login so that the login reply is caught; the buffer
        /// travels as the async state so that RecebeResposta can reuse it.
        /// </summary>
        private void IniciaComunicacao(IAsyncResult pResult)
        {
            try
            {
                TcpClient client = (TcpClient)pResult.AsyncState;

                if (client != null && client.Connected)
                {
                    networkStream = client.GetStream();

                    byte[] bytes = new byte[client.ReceiveBufferSize];

                    networkStream.BeginRead(bytes, 0, bytes.Length, new AsyncCallback(RecebeResposta), bytes);

                    LoginRemote();
                }
            }
            catch (Exception)
            {
            }
        }
        private void RecebeResposta(IAsyncResult pResult)
        {
            try
            {
                if (tcpClient != null && tcpClient.Connected && networkStream != null)
                {
                    Byte[] bytes = pResult.AsyncState as Byte[];
                    Int32 resultSize = networkStream.EndRead(pResult);

                    var formattedBytes = new byte[resultSize];

                    for (int i = 0; i < resultSize; i++)
                    {
                        formattedBytes[i] = bytes[i];
                    }
                    string resposta = Encoding.ASCII.GetString(formattedBytes);

                    Console.WriteLine(resposta);

                    // Zero bytes read decodes to an empty string, which is treated as the peer
                    // closing: the code reconnects and stops this loop, since a successful
                    // reconnect starts a new one.
                    if (resposta == "")
                    {
                        IniciaConexao();
                        return;
                    }

                    Console.WriteLine(remoteMIP.Host + " - " + resposta + " - " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString());

                    if (resposta.Contains(Remote.Respostas.Login + "|"))
                    {
                        manualResetLoginFeito.Set();
                    }
                    else if (resposta.Contains("enviar_login|") ||
                        resposta.Contains("resp_acionar_rele") ||
                        resposta.Contains("resp_hab_desab_eventos_prot_sca|"))
                    {
                    }
                    else if (resposta.Contains("erro:4"))
                    {
                        // Resends the last command with a 3-second wait, which also rewrites
                        // ultimoComando.
                        EnviarComando(ultimoComando, 3);
                    }

                    // Reached by every non-empty reply, including the login reply and the ignored
                    // kinds above.
                    manualReset.Set();

                    networkStream.BeginRead(bytes, 0, bytes.Length, new AsyncCallback(RecebeResposta), bytes);
                }
            }
            catch (Exception)
            {
                IniciaConexao();
            }
        }
        private void LoginRemote()
        {
            try
            {
                string login = string.Format(Remote.Metodos.Login, "intelbras", remoteMIP.Senha);

                login = Remote.RetornaStringComTamanho(login);

                EnviarComando(login, 10);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// True means that some reply arrived within 10 seconds, not that the relay acted.
        /// </summary>
        public bool AcionarRemote(int pRele)
        {
            string comando = string.Format(Remote.Metodos.Acionar, pRele);

            comando = Remote.RetornaStringComTamanho(comando);

            return EnviarComando(comando, 10);
        }
        /// <summary>
        /// The payload is four zero bytes, then six ASCII bytes of a fixed string, then the device
        /// and the relay as one byte each, 12 bytes in all. A value above 255 or below 0 makes
        /// Convert.ToByte throw; the exception is swallowed, so nothing is sent.
        /// </summary>
        public void AcionarReleDispositivo(int pIDDisp, int pRele)
        {
            try
            {
                List<byte> dadosBytes = new List<byte>();

                var array4bytes = BitConverter.GetBytes(0);

                dadosBytes.AddRange(array4bytes);
                dadosBytes.AddRange(Encoding.ASCII.GetBytes("123456"));
                dadosBytes.Add(Convert.ToByte(pIDDisp));
                dadosBytes.Add(Convert.ToByte(pRele));

                string dadosCriptografados = Remote.CriaComandoControleAcesso(24, 1, dadosBytes.ToArray());

                string comando = string.Format(Remote.Metodos.ProtocoloControleAcesso, dadosCriptografados);

                comando = Remote.RetornaStringComTamanho(comando);

                EnviarComando(comando, 3);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns false without sending when unconnected; on a send error it reconnects and
        /// returns false. The wait blocks the caller for up to pSegundos seconds.
        /// </summary>
        private bool EnviarComando(string pComando, int pSegundos = 10)
        {
            try
            {
                if (tcpClient != null && tcpClient.Connected)
                {
                    List<byte> listBytes = new List<byte>();

                    listBytes.AddRange(Encoding.UTF8.GetBytes(pComando));
                    listBytes.Add((byte)13);
                    listBytes.Add((byte)10);

                    tcpClient.Client.Send(listBytes.ToArray());


                    Console.WriteLine(remoteMIP.Host + " - " + pComando + " - " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString());

                    ultimoComando = pComando;

                    bool deuCerto = manualReset.WaitOne(TimeSpan.FromSeconds(pSegundos));

                    manualReset.Reset();

                    return deuCerto;
                }
            }
            catch (Exception)
            {
                IniciaConexao();
            }

            return false;
        }
        /// <summary>
        /// If no client was ever created, the null access is caught and nothing happens.
        /// </summary>
        public void Dispose()
        {
            try
            {
                tcpClient.Client.Disconnect(false);
                tcpClient.Close();

                tcpClient = null;
                networkStream = null;
            }
            catch
            {
            }
        }
    }
}
