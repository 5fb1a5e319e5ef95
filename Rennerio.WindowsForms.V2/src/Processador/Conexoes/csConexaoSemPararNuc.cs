/*
 * Keeps a TCP connection open to the host in Nuc and reads text frames from it asynchronously. For
 * each tag read, it waits for a gap of more than 20 seconds on that antenna and checks that the
 * device is not blocked. It then calls a REST endpoint to trigger the antenna's actuator and, on
 * success, records a passage. Inicializa starts a one-shot timer, and each tick runs
 * IniciaConexaoPlaca and reschedules itself. A new connect completes in BeginConnect, which arms
 * BeginRead; BeginRead passes each chunk to MensagemRecebida and rearms itself. TCPConexao,
 * _networkStream and falhas are shared between timer ticks and I/O callbacks, and Nuc must be set
 * before the first tick.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using Rennerio.View.V2.Processador.Conexoes;
using RestSharp;
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public class csConexaoSemPararNuc : IConexaoSemPararNucView, IDisposable
    {
        /// <summary>
        /// Business layer built with this instance as its view, used for antenna and device lookups
        /// and for saving passages.
        /// </summary>
        ConexaoSemPararNucNegocios _negocios;
        private TcpClient _conexao;
        private Timer _timer;
        private bool _conectado;
        private DateTime _ultimaMensagem;
        private PRO_NUCSemPararDTO _nuc;
        private NetworkStream _networkStream;

        public csConexaoSemPararNuc()
        {
            _negocios = new ConexaoSemPararNucNegocios(this);
            Conectado = false;
        }



        public void Inicializa()
        {
            // One-shot timer (infinite period) that fires after one second; each tick reschedules
            // itself with Change, so ticks never overlap.
            TimerConexao = new Timer(TickTimerConexao, null, 1000, Timeout.Infinite);
        }

        /// <summary>
        /// Counts connection attempts that did not find an open client; it is reset to zero only
        /// when IniciaConexaoPlaca sees the client already connected.
        /// </summary>
        int falhas = 0;

        public void TickTimerConexao(object state)
        {
            try
            {
                // IniciaConexaoPlaca returns true only for an already-open client. So the first
                // tick at 1 s starts the connect and gets false, and the 60 s tick finds it
                // connected. The next check is then 25 minutes later.
                if (IniciaConexaoPlaca())
                    TimerConexao.Change((int)TimeSpan.FromMinutes(25).TotalMilliseconds, Timeout.Infinite);
                else
                {
                    // falhas is incremented before this test, so the sixth unsuccessful attempt in
                    // a row (falhas = 6) moves retries from every 60 seconds to every 15 minutes.
                    if (falhas > 5)
                        TimerConexao.Change((int)TimeSpan.FromMinutes(15).TotalMilliseconds, Timeout.Infinite);
                    else
                        TimerConexao.Change((int)TimeSpan.FromSeconds(60).TotalMilliseconds, Timeout.Infinite);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        public TcpClient TCPConexao
        {
            get { return _conexao; }
            set { _conexao = value; }
        }

        public Timer TimerConexao
        {
            get { return _timer; }
            set { _timer = value; }
        }
        public bool Conectado
        {
            get { return _conectado; }
            set { _conectado = value; }
        }
        public DateTime UltimaMensagem
        {
            get { return _ultimaMensagem; }
            set { _ultimaMensagem = value; }
        }
        public PRO_NUCSemPararDTO Nuc
        {
            get { return _nuc; }
            set { _nuc = value; }
        }



        /// <summary>
        /// Returns true only for a client that is already connected; otherwise it starts an
        /// asynchronous connect and returns false, leaving the outcome to BeginConnect. Nuc's host,
        /// port and codes are read here, so Nuc must be set.
        /// </summary>
        public bool IniciaConexaoPlaca()
        {
            try
            {
                if (TCPConexao != null && TCPConexao.Connected)
                {
                    falhas = 0;
                    return true;
                }

                Debug.Print("{0} - SEMPARAR NOVA CONEXAO {1} ({2} [{3}])", Nuc.CodigoCliente.ToString(), DateTime.Now.ToLongTimeString(), Nuc.Descricao, Nuc.Codigo);

                // Only the first IPv4 address is used; if the host resolves to none, no connect is
                // attempted but falhas still grows.
                var pDNS = Dns.GetHostAddresses(Nuc.Host).Where(w => (w.AddressFamily == AddressFamily.InterNetwork)).FirstOrDefault();

                if (pDNS != null)
                {
                    // The previous client is closed before being replaced so its socket is
                    // released; the new one travels as the async state.
                    TCPConexao?.Close();
                    TCPConexao = new TcpClient(pDNS.AddressFamily)
                    {
                        ReceiveTimeout = 10 * 1000,
                        SendTimeout = 10 * 1000,
                        ExclusiveAddressUse = true
                    };
                    // A non-numeric Nuc.Porta throws here into the catch below, which skips the
                    // falhas increment.
                    TCPConexao.BeginConnect(pDNS, Convert.ToInt32(Nuc.Porta), new AsyncCallback(BeginConnect), TCPConexao);
                }
                falhas++;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Runs on an I/O thread when the connect finishes. It checks Connected, and when that is
        /// false nothing is armed, so the next timer tick tries again.
        /// </summary>
        void BeginConnect(IAsyncResult pResult)
        {
            try
            {
                if (TCPConexao.Connected)
                {
                    _networkStream = TCPConexao.GetStream();
                    // One buffer of ReceiveBufferSize bytes is allocated per connection and passed
                    // as the state, so every later read reuses it.
                    var buffer = new Byte[TCPConexao.ReceiveBufferSize];
                    _networkStream.BeginRead(buffer, 0, buffer.Length, new AsyncCallback(BeginRead), buffer);
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                Conectado = false;
            }

        }

        /// <summary>
        /// Each completed read hands its bytes to MensagemRecebida and then rearms on the same
        /// buffer. This read loop ends when the peer closes or an exception escapes.
        /// </summary>
        void BeginRead(IAsyncResult pResult)
        {
            try
            {
                if (TCPConexao.Connected && _networkStream != null)
                {
                    Byte[] p = pResult.AsyncState as Byte[];
                    Byte[] pTexto;

                    // A zero-byte read means the peer closed; the client is closed so the next
                    // tick reconnects, and the read is not rearmed.
                    int iLinha = _networkStream.EndRead(pResult);
                    if (iLinha == 0)
                    {
                        TCPConexao.Close();
                        return;
                    }
                    // Only the iLinha bytes just read are copied, so leftovers from an earlier,
                    // longer read in the reused buffer are never parsed; a frame split across two
                    // reads arrives as two separate pieces.
                    pTexto = new Byte[iLinha];
                    for (int i = 0; i < iLinha; i++)
                        pTexto[i] = p[i];
                    try
                    {
                        // Its own try keeps a failure while handling the message from stopping the
                        // read loop.
                        MensagemRecebida(iLinha, pTexto);
                    }
                    catch (Exception x)
                    {
                        Debug.Print(x.Message);
                    }
                    _networkStream.BeginRead(p, 0, p.Length, new AsyncCallback(BeginRead), p);
                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }



        /// <summary>
        /// Treats one chunk as an ASCII frame of fields separated by single spaces, with index 2 as
        /// the antenna number and index 6 as the device serial. A frame with fewer than 20 fields
        /// throws when index 19 is read and is dropped by the catch.
        /// </summary>
        public void MensagemRecebida(int tam, byte[] frameHex)
        {
            try
            {
                // Set before parsing, so frames that are later rejected still update
                // UltimaMensagem.
                UltimaMensagem = DateTime.Now;
                string stringMsgReal = Encoding.ASCII.GetString(frameHex);
                string[] pDados = stringMsgReal.Split(' ');
                string strAux = pDados[1];
                string antena = pDados[2];
                string pSerial = pDados[6];
                string pLote = pDados[19];

                var pAntena = _negocios.RetornaAntena(Convert.ToInt32(antena));

                // Rounded seconds since the antenna's DataUltimoRecebimento. For example, a last
                // read at 10:00:00 and a new one at 10:00:15 give 15, which is ignored; a new read
                // at 10:00:25 gives 25 and goes on.
                long pTempo = Convert.ToInt64((UltimaMensagem - pAntena.DataUltimoRecebimento).TotalSeconds);
                if (pTempo > 20)
                {
                    var pDispositivo = _negocios.RetornaDispositivo(pSerial);
                    // Unknown serials and blocked devices are ignored without any output.
                    if (pDispositivo != null)
                        if (!pDispositivo.Bloqueado)
                        {
                            Debug.Print(stringMsgReal);

                            // Synchronous GET that triggers the actuator given by the antenna's
                            // CodigoAcionador. It blocks this I/O callback, and so the next read,
                            // until the request returns.
                            var pRestClient = new RestClient($"http://192.168.0.210:1610/WebApi/Open/Acionador/{pAntena.CodigoAcionador}");
                            var pRequest = new RestRequest("", Method.Get);
                            pRequest.AddHeader("pTokenAPI", Environment.GetEnvironmentVariable("RENNERIO_API_TOKEN") ?? "YOUR_API_TOKEN");
                            pRequest.AddHeader("pUser", "OPERADOR");
                            pRequest.AddHeader("pPassword", "<PASSWORD>");
                            var pRetAcionador = pRestClient.Execute(pRequest);

                            // The antenna update and the passage record happen only after a 200
                            // response, so a failed trigger leaves no record.
                            if (pRetAcionador.StatusCode == System.Net.HttpStatusCode.OK)
                            {
                                _negocios.AtualizarUltimaPassagemAntena(pAntena);
                                var pAcesso = new PRO_PassagemDTO();
                                pAcesso.CodigoCliente = pAntena.CodigoCliente;
                                pAcesso.CodigoEquipamento = pAntena.Codigo;
                                pAcesso.DescricaoEquipamento = pAntena.Descricao;
                                pAcesso.TipoEquipamento = "ACURA - SEM PARAR";
                                pAcesso.DataHora = DateTime.Now;
                                pAcesso.DataHoraGerou = pAntena.DataUltimoRecebimento;
                                pAcesso.Serial = pDispositivo.Code;
                                pAcesso.Tipo = pDispositivo.Tipo;
                                pAcesso.Evento = "PASSAGEM";
                                pAcesso.Saida = pAntena.Descricao;
                                pAcesso.Leitora = pAntena.Serial;
                                pAcesso.NumeroApartamento = pDispositivo.NumeroApartamento;
                                pAcesso.NomePessoa = pDispositivo.Observacao;
                                pAcesso.InformacaoEvento = pDispositivo.Observacao + "  (" + pDispositivo.Responsavel + ")";

                                _negocios.SalvarOuAtualizarAcesso(pAcesso);
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        public void FinalizaConexaoPlaca()
        {
            try
            {

            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
        }


        /// <summary>
        /// The timer is disposed first so no tick reconnects during teardown; the finally disposes
        /// the stream and closes the client even if Shutdown or Disconnect throws.
        /// </summary>
        public void Dispose()
        {
            TimerConexao?.Dispose();
            try
            {
                TCPConexao.Client.Shutdown(SocketShutdown.Both);
                TCPConexao.Client.Disconnect(false);
            }
            finally
            {
                _networkStream?.Dispose();
                TCPConexao?.Close();
            }
        }
    }
}
