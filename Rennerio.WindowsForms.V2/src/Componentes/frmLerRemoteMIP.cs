/*
 * Talks to a remote reader over TCP to collect a biometric template, a tag code or a control code,
 * and leaves the result in public fields. Load attaches the frame handler and calls
 * IniciarConexao. Its connect callback, IniciaComunicacao, starts the read loop in RecebeResposta
 * and sends the login. The LER button sends one framed request chosen by TipoColeta. Replies are
 * decoded as ASCII and raise onProtocoloDeAcesso. Its handler parses the binary frame and, on the
 * UI thread, stores a result and sets DialogResult to OK, sends a follow-up request, or shows a
 * status text.
 */
using Rennerio.Classes;
using Rennerio.Framework.Intelbras;
using Rennerio.WindowsForms.V2.Properties;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Componentes
{
    public partial class frmLerRemoteMIP : Form
    {
        /// <summary>
        /// RecebeResposta raises this with the matching reply field passed as sender, not in the
        /// EventArgs. It is invoked without a null check, so a handler must be attached before any
        /// data can arrive.
        /// </summary>
        public event EventHandler onProtocoloDeAcesso;

        private TcpClient _tcpClient;
        private NetworkStream _networkStream;
        private PRO_Int_Remote_MipDTO _remote;
        private PRO_Int_DispositivosDTO _dispositivo;
        /// <summary>
        /// Selects the request that btnLer_Click sends: "BIOMETRIA", "TAG" or "CONTROLE". The
        /// constructor always replaces this default.
        /// </summary>
        private string TipoColeta = "BIOMETRIA";
        /// <summary>
        /// The caller reads these results once the form returns DialogResult.OK. CodigoTag is set
        /// by a tag reply, CodigoControle and TimeSpanControle by a control reply, and Biometria
        /// and TamanhoBiometria by a biometric reply.
        /// </summary>
        public Int32 CodigoTag = 0;
        public Int32 CodigoControle = 0;
        public Int32 TimeSpanControle = 0;
        public byte[] Biometria = null;
        public byte[] TamanhoBiometria = null;
        /// <summary>
        /// Holds the capture identifier from the first short biometric reply. It is reused in every
        /// follow-up request with sub-code 0x20.
        /// </summary>
        private byte[] IDCaptura = null;

        /// <summary>
        /// pDispositivo is optional, but the BIOMETRIA path of btnLer_Click reads its Endereco, so
        /// it must be supplied for that type.
        /// </summary>
        public frmLerRemoteMIP(string pTipo, PRO_Int_Remote_MipDTO pRemote, PRO_Int_DispositivosDTO pDispositivo = null)
        {
            InitializeComponent();
            TipoColeta = pTipo;
            _remote = pRemote;
            _dispositivo = pDispositivo;
        }

        private void frmLerRemoteMIP_Load(object sender, EventArgs e)
        {
            // Subscribing before connecting keeps the event non-null by the time RecebeResposta
            // raises it. Porta is always passed, so the default port of IniciarConexao is not used
            // here.
            onProtocoloDeAcesso += FrmLerRemoteMIP_onProtocoloDeAcesso;
            IniciarConexao(_remote.Host, Convert.ToInt32(_remote.Porta));
        }

        private void FrmLerRemoteMIP_onProtocoloDeAcesso(object sender, EventArgs e)
        {
            // A null sender means no reply field contained "A4", and such replies are ignored.
            if(sender != null)
            {
                List<byte> Retorno = Remote.TraduzComandoAcessoBytes(sender.ToString());

                // Frames shorter than 24 bytes are dropped: 22 header bytes plus two trailing
                // checksum bytes.
                if (Retorno != null && Retorno.Count >= 24)
                {
                    byte ByteSTX = Retorno[0];
                    byte ByteStatus = Retorno[1];
                    byte ByteEndereco = Retorno[2];
                    byte ByteNumSeq = Retorno[3];
                    byte Comando = Retorno[4];
                    byte Flag = Retorno[5];
                    byte[] CodAcessoControle = new byte[] { Retorno[6], Retorno[7], Retorno[8], Retorno[9] };
                    byte[] Numeracao = new byte[] { Retorno[10], Retorno[11], Retorno[12] };
                    byte QtdCampos = Retorno[13];
                    byte[] StatusCampos = new byte[] { Retorno[14], Retorno[15] };
                    byte[] TipoCampos = new byte[] { Retorno[16], Retorno[17] };
                    byte[] TamCampos = new byte[] { Retorno[18], Retorno[19] };
                    byte[] OrigemCampos = new byte[] { Retorno[20], Retorno[21] };
                    // Dados holds what lies between the header and the last two bytes. For a
                    // 28-byte frame that is indices 22 to 25, four bytes; a 24-byte frame gives an
                    // empty array.
                    byte[] Dados = new byte[Retorno.Count - 24];

                    for (int i = 22; i < (Retorno.Count - 2); i++)
                        Dados[i - 22] = Retorno[i];

                    try
                    {
                        // Result handling touches DialogResult and lblResposta, so it is posted to
                        // the UI thread. BeginInvoke returns at once, so the catch below sees only
                        // failures to post, not exceptions raised inside the lambda.
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            if (Flag == 10 || Flag == 14)
                            {
                                // The command byte echoes the request: 28 is 0x1C (TAG), 38 is
                                // 0x26 (CONTROLE) and 69 is 0x45 (BIOMETRIA), matching the codes
                                // btnLer_Click sends.
                                switch (Comando)
                                {
                                    case 1: //LOGIN
                                        break;
                                    case 23:
                                        break;
                                    case 28:
                                        if (Dados != null && Dados.Length >= 4)
                                        {
                                            // BitConverter reads in the machine's byte order,
                                            // little-endian on x86 and x64, so Dados 05 00 00 00
                                            // gives CodigoTag 5. Setting DialogResult closes a
                                            // form shown with ShowDialog.
                                            CodigoTag = BitConverter.ToInt32(new byte[] { Dados[0], Dados[1], Dados[2], Dados[3] }, 0);
                                            DialogResult = DialogResult.OK;
                                        }
                                        break;
                                    case 38:
                                        if (Dados != null && Dados.Length >= 8)
                                        {
                                            // The first four bytes give the control code and the
                                            // next four the time value, both read in the same byte
                                            // order.
                                            CodigoControle = BitConverter.ToInt32(new byte[] { Dados[0], Dados[1], Dados[2], Dados[3] }, 0);
                                            TimeSpanControle = BitConverter.ToInt32(new byte[] { Dados[4], Dados[5], Dados[6], Dados[7] }, 0);
                                            DialogResult = DialogResult.OK;
                                        }
                                        break;
                                    case 69:
                                        // A reply of up to four data bytes is treated as a capture
                                        // identifier and answered with a follow-up 0x45 request
                                        // that carries it. A longer reply is the biometric data
                                        // itself, stored with the two field-size bytes before the
                                        // form closes.
                                        if (Dados.Length <= 4)
                                        {
                                            IDCaptura = Dados;

                                            string ComandoAcessoInicio2 = Remote.CriaComandoControleAcesso(0x45, (byte)0x20, IDCaptura);
                                            string ProtocoloAcessoInicio2 = string.Format(@"prot_sca|tam:?|{0}|", ComandoAcessoInicio2);
                                            ProtocoloAcessoInicio2 = Remote.RetornaStringComTamanho(ProtocoloAcessoInicio2);

                                            EnviarComando(ProtocoloAcessoInicio2);
                                        }
                                        else
                                        {
                                            TamanhoBiometria = TamCampos;
                                            Biometria = Dados;

                                            DialogResult = DialogResult.OK;
                                        }
                                        break;

                                }
                            }
                            else if (Flag == 27)
                            {
                                // In this flag branch only the label changes, except for 69, which
                                // sends the follow-up request again with the stored IDCaptura.
                                switch (Comando)
                                {
                                    case 28:
                                        if (Dados != null)
                                        {
                                            lblResposta.Text = "Nenhuma tag encontrada";
                                        }
                                        break;
                                    case 38:
                                        if (Dados != null)
                                        {
                                            lblResposta.Text = "Nenhum controle encontrado";
                                        }
                                        break;
                                    case 69:
                                        if (Dados != null)
                                        {
                                            string ComandoAcessoInicio2 = Remote.CriaComandoControleAcesso(0x45, (byte)0x20, IDCaptura);
                                            string ProtocoloAcessoInicio2 = string.Format(@"prot_sca|tam:?|{0}|", ComandoAcessoInicio2);
                                            ProtocoloAcessoInicio2 = Remote.RetornaStringComTamanho(ProtocoloAcessoInicio2);

                                            EnviarComando(ProtocoloAcessoInicio2);

                                            // BitConverter.ToString writes bytes as hex pairs
                                            // joined by hyphens, so Dados {0x02} shows "Em
                                            // processo. Passo: 02/03".
                                            lblResposta.Text = "Em processo. Passo: " + BitConverter.ToString(Dados).ToString() + "" + "/03";
                                        }
                                        break;
                                }
                            }
                            else if (Flag == 0x0b)
                            {
                                // Here only the biometric case reports anything; the tag and
                                // control cases leave the form unchanged.
                                switch (Comando)
                                {
                                    case 28:
                                        if (Dados != null)
                                        {
                                           
                                        }
                                        break;
                                    case 38:
                                        if (Dados != null)
                                        {
                                           
                                        }
                                        break;
                                    case 69:
                                        if (Dados != null)
                                        {
                                            lblResposta.Text = "Falha na captura, tente novamente.";
                                        }
                                        break;
                                }
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }

                    byte[] CheckSum = new byte[] { Retorno[Retorno.Count - 2], Retorno[Retorno.Count - 1] };
                }
            }
        }

        /// <summary>
        /// Resolves the host and starts a non-blocking connect whose completion runs
        /// IniciaComunicacao. If a ping succeeds within 5000 ms, the reply's address is used
        /// directly. Otherwise the first IPv4 address from DNS is used, and if DNS throws, the host
        /// is parsed as a literal IP. A null address leaves the form unconnected with no message.
        /// </summary>
        public void IniciarConexao(string pHost, Int32 pPorta = 34567)
        {
            try
            {
                Ping ping = new Ping();

                PingReply reply = ping.Send(pHost, 5000);

                if (reply != null && reply.Status == IPStatus.Success)
                {
                    _tcpClient = new TcpClient(reply.Address.AddressFamily);
                    _tcpClient.BeginConnect(reply.Address, pPorta, new AsyncCallback(IniciaComunicacao), _tcpClient);
                }
                else
                {
                    IPAddress hostIpAddress;

                    try
                    {
                        hostIpAddress = Dns.GetHostAddresses(pHost).Where(w => w.AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork)).FirstOrDefault();
                    }
                    catch (Exception)
                    {
                        // If this parse also fails, the outer catch handles it.
                        hostIpAddress = IPAddress.Parse(pHost);
                    }
                    
                    if (hostIpAddress != null)
                    {
                        _tcpClient = new TcpClient(hostIpAddress.AddressFamily);
                        _tcpClient.BeginConnect(hostIpAddress, pPorta, new AsyncCallback(IniciaComunicacao), _tcpClient);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                
                // The cleanup waits 500 ms after Shutdown and again after Disconnect. Because Load
                // calls this method, those waits block the UI thread.
                if (_tcpClient != null && _tcpClient.Connected)
                {
                    _tcpClient.Client.Shutdown(SocketShutdown.Both);
                    Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                    _tcpClient.Client.Disconnect(true);
                    Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                }
            }
        }

        /// <summary>
        /// Runs as the connect callback. It arms the first read before sending the login, and
        /// passes a buffer of ReceiveBufferSize bytes as the async state so that RecebeResposta can
        /// get it back.
        /// </summary>
        private void IniciaComunicacao(IAsyncResult pResult)
        {
            try
            {
                TcpClient _tcpClientTemp = (TcpClient)pResult.AsyncState;

                if (_tcpClientTemp != null)
                {
                    if (_tcpClientTemp.Connected)
                    {
                        _networkStream = _tcpClientTemp.GetStream();
                        byte[] bytes = new byte[_tcpClientTemp.ReceiveBufferSize];
                        _networkStream.BeginRead(bytes, 0, bytes.Length, new AsyncCallback(RecebeResposta), bytes);
                        LoginRemote();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// This is the read loop. Each completion copies the bytes received, decodes them as ASCII,
        /// logs them and clears the window title, then arms the read again with the same buffer.
        /// The loop ends when the client is no longer connected or an exception reaches the outer
        /// catch.
        /// </summary>
        private void RecebeResposta(IAsyncResult pResult)
        {
            try
            {
                if (_tcpClient.Connected && _networkStream != null)
                {
                    byte[] bytes = pResult.AsyncState as byte[];

                    try
                    {
                        Int32 bytesRead = _networkStream.EndRead(pResult);
                        byte[] bytesRet = new byte[bytesRead];
                        for (int i = 0; i < bytesRead; i++)
                            bytesRet[i] = bytes[i];


                        string result = Encoding.ASCII.GetString(bytesRet);

                        Console.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + result);

                        // Invoke waits for the UI thread. Clearing the title removes the
                        // designer's "Remote desconectado" caption once any data has arrived.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.Text = "";
                        }));

                        // The split yields "prot_sca", so only replies containing that marker are
                        // dispatched. The sender is the first '|' field that contains "A4", or
                        // null if none does.
                        if (result.Contains("prot_sca|tam:?|{0}|".Split('|').FirstOrDefault()))
                            onProtocoloDeAcesso(result.Split('|').Where(w => w.Contains("A4")).FirstOrDefault(), new EventArgs());
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }

                    _networkStream.BeginRead(bytes, 0, bytes.Length, new AsyncCallback(RecebeResposta), bytes);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
            }
        }

        /// <summary>
        /// Sends the login with the stored user and password, passed through
        /// Remote.RetornaStringComTamanho like every request. Failures are shown in a message box
        /// rather than passed back to IniciaComunicacao.
        /// </summary>
        private void LoginRemote()
        {
            try
            {
                string strComando = string.Format(@"login|tam:?|usuario:{0}|sen:{1}|ver:1.0.1-698-3|", _remote.Usuario, _remote.Senha);
                strComando = Remote.RetornaStringComTamanho(strComando);
                EnviarComando(strComando);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
            }
        }
        
        /// <summary>
        /// Sends the text as ASCII followed by CR LF (13, 10) with a blocking Socket.Send, and
        /// sends nothing when the client is not connected. Login lines are logged as "login|***" so
        /// the password does not reach the console. Exceptions go back to the caller.
        /// </summary>
        private void EnviarComando(string pComando)
        {
            try
            {
                if (_tcpClient.Connected)
                {
                    List<byte> envBytes = new List<byte>();
                    envBytes.AddRange(Encoding.ASCII.GetBytes(pComando));
                    envBytes.Add(13);
                    envBytes.Add(10);
                    _tcpClient.Client.Send(envBytes.ToArray());
                    Console.WriteLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + (pComando.StartsWith("login|") ? "login|***" : pComando));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Every request is wrapped as prot_sca|tam:?|command| and passed through
        /// Remote.RetornaStringComTamanho before sending. BIOMETRIA sends 0x45 with 31 and the
        /// bytes of the device's Endereco. TAG sends 0x1C with 1, and CONTROLE sends 0x26 with 1.
        /// Any other TipoColeta sends nothing.
        /// </summary>
        private void btnLer_Click(object sender, EventArgs e)
        {
            string ComandoAcesso = "";
            string ProtocoloAcesso = "";

            switch (TipoColeta)
            {
                case "BIOMETRIA":
                    ComandoAcesso = Remote.CriaComandoControleAcesso(0x45, 31, BitConverter.GetBytes(_dispositivo.Endereco));
                    ProtocoloAcesso = string.Format(@"prot_sca|tam:?|{0}|", ComandoAcesso);
                    ProtocoloAcesso = Remote.RetornaStringComTamanho(ProtocoloAcesso);

                    EnviarComando(ProtocoloAcesso);
                    break;
                case "TAG":
                    ComandoAcesso = Remote.CriaComandoControleAcesso(0x1C, 1);
                    ProtocoloAcesso = string.Format(@"prot_sca|tam:?|{0}|", ComandoAcesso);
                    ProtocoloAcesso = Remote.RetornaStringComTamanho(ProtocoloAcesso);

                    EnviarComando(ProtocoloAcesso);
                    break;
                case "CONTROLE":
                    ComandoAcesso = Remote.CriaComandoControleAcesso(0x26, 1);
                    ProtocoloAcesso = string.Format(@"prot_sca|tam:?|{0}|", ComandoAcesso);
                    ProtocoloAcesso = Remote.RetornaStringComTamanho(ProtocoloAcesso);

                    EnviarComando(ProtocoloAcesso);
                    break;
            }
        }

        /// <summary>
        /// Shuts the socket down in both directions and closes it. Errors are ignored so the form
        /// still closes.
        /// </summary>
        private void frmLerRemoteMIP_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_tcpClient != null && _tcpClient.Connected)
                {
                    _tcpClient.Client.Shutdown(SocketShutdown.Both);
                    _tcpClient.Close();
                }
            }
            catch (Exception)
            { }    
        }
    }
}
