/*
 * Runs a TCP listener behind a hidden form and turns fixed-layout text messages from connected
 * clients into event records. IniciarConexao binds to the server host taken from the business
 * parameters and to the port from the socket DTO. CallBackSocket then accepts clients one after
 * another, giving each its own buffer, and ReceiveCallBack reads, parses and answers each message
 * before waiting for the next. Parsing cuts a client code, a contact code, a partition and a zone
 * from fixed positions and resolves them through ConexaoWebSocketNegocios, which also decides
 * whether a new event is stored. A message that gets through processing is answered with a single
 * byte of value 6.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public class frmConexaoWebSocket : Form, IConexaoWebSocketView
    {
        private ConexaoWebSocketNegocios _negocios;
        private Socket _socket;
        private PRO_SocketDTO _socketDTO = null;
        /// <summary>
        /// Only its length is used, as the size of each client's own receive buffer (4096 bytes).
        /// </summary>
        private byte[] buffer = new byte[4096];
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When no DTO is passed, a fixed default is used. Of that DTO, only Porta takes part in
        /// binding; the listening address comes from _negocios.Parametro.HostServidor.
        /// </summary>
        public frmConexaoWebSocket(PRO_SocketDTO pSocketDTO = null, frmPrincipalOficial pPrincipal = null)
        {
            InitializeComponent();
            Visible = false;
            _negocios = new ConexaoWebSocketNegocios(this);
            if (pSocketDTO == null)
            {
                _socketDTO = new PRO_SocketDTO() { HostIP = "192.168.1.34", Porta = "9008", Linguagem = "SUGARD", Descricao = "TESTE" };
            }
            else
                _socketDTO = pSocketDTO;
        }

        #region Métodos

        private void frmConexaoWebSocket_Load(object sender, EventArgs e)
        {
            IniciarConexao();
        }

        public void IniciarConexao()
        {
            try
            {
                // Binding fails if HostServidor is not a valid IPv4 address or Porta is not
                // numeric. Any such exception is caught below and leaves the form without a
                // listener.
                _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Parse(_negocios.Parametro.HostServidor),
                    Convert.ToInt32(_socketDTO.Porta));
                _socket.Bind(localEndPoint);
                // Allows up to 100 pending connections to queue before they are accepted.
                _socket.Listen(100);
                _socket.BeginAccept(new AsyncCallback(CallBackSocket), null);
            }
            catch (Exception)
            {

            }
        }

        private void CallBackSocket(IAsyncResult ar)
        {
            Socket socket = null;
            try
            {
                // If the listener has been closed, for example by Dispose, EndAccept throws. The
                // catch then ends the accept loop, because BeginAccept is not re-armed.
                socket = _socket.EndAccept(ar);
                // A fresh buffer per client keeps concurrent receives from overwriting each other.
                // The tuple carries the socket and its buffer through every receive callback.
                byte[] bufferCliente = new byte[buffer.Length];
                socket.BeginReceive(bufferCliente, 0, bufferCliente.Length, SocketFlags.None, new AsyncCallback(ReceiveCallBack), Tuple.Create(socket, bufferCliente));
                // Re-arms accepting only after this client's first receive has started, so clients
                // are accepted one at a time.
                _socket.BeginAccept(new AsyncCallback(CallBackSocket), null);
            }
            catch (Exception)
            {

            }
        }

        private void ReceiveCallBack(IAsyncResult ar)
        {
            Socket socket = null;
            try
            {
                var estado = (Tuple<Socket, byte[]>)ar.AsyncState;
                socket = estado.Item1;
                // This local hides the class field of the same name; it is the per-client buffer
                // from the state tuple.
                byte[] buffer = estado.Item2;

                if (socket.Connected)
                {
                    // A result of 0 means the peer closed its side, so the else branch closes the
                    // socket.
                    int received = socket.EndReceive(ar);
                    if (received > 0)
                    {
                        string cliente = "";
                        string contact = "";
                        string particao = "";
                        string zona = "";

                        byte[] data = new byte[received];
                        // Copies only the bytes received in this call before decoding, so leftover
                        // bytes from an earlier, longer read are not decoded.
                        Buffer.BlockCopy(buffer, 0, data, 0, data.Length);

                        string dadosRecebidos = Encoding.UTF8.GetString(data);
                        try
                        {
                            // The last slice ends at index 20 (17 + 3), so shorter text is not
                            // parsed, though it is still acknowledged. Example:
                            // "AAAAAAA0123456701005" gives cliente "0123" (converted to 123),
                            // contact "4567", particao "01" and zona "005".
                            if (dadosRecebidos.Length >= 20)
                            {
                                cliente = dadosRecebidos.Substring(7, 4);
                                contact = dadosRecebidos.Substring(11, 4);

                                particao = dadosRecebidos.Substring(15, 2);
                                zona = dadosRecebidos.Substring(17, 3);
                                // Convert.ToInt32 throws on non-digit text. The catch at the end
                                // then skips logging and the acknowledgement, but receiving
                                // continues.
                                var cliDTO = _negocios.RetornaClientePorCodigo(Convert.ToInt32(cliente));
                                if (cliDTO != null)
                                {
                                    var contact_id = _negocios.RetornaContactPorCodigo(contact);

                                    if (contact_id != null)
                                    {
                                        // Lookup failures are isolated here. On failure the raw
                                        // partition and zone codes stay in the text and the event
                                        // is still recorded.
                                        try
                                        {
                                            int numeroParticao = Convert.ToInt32(particao);
                                            var parDTO = _negocios.RetornaParticaoPorCodigo(cliDTO.Codigo, numeroParticao);
                                            if (parDTO != null)
                                                particao = parDTO.Numero.ToString() + " - " + parDTO.Descricao;
                                            var zonaDTO = _negocios.RetornaZonaPorCodigo(cliDTO.Codigo, numeroParticao, Convert.ToInt32(zona));
                                            if (zonaDTO != null)
                                                zona = zonaDTO.NumeroZona.ToString() + " - " + zonaDTO.Descricao;
                                        }
                                        catch
                                        {

                                        }

                                        // A new event is created only when no open one exists for
                                        // this client and contact code, and the client is not
                                        // disabled for monitoring.
                                        PRT_EventoDTO ree = _negocios.ValidaExistenciaDoEventoEmAberto(cliDTO.Codigo, contact, 1, "");

                                        if (ree == null && !_negocios.ValidaClienteDesabilitadoMonitoramento(cliDTO.Codigo))
                                        {
                                            // Zone text is stored in BateriaDispositivo and
                                            // partition text in ResponsavelDispositivo. Arrival
                                            // and generation times come from two separate database
                                            // clock calls, and attendance and closing times start
                                            // at UtilClasses.DataHoraMinima.
                                            ree = new PRT_EventoDTO()
                                            {
                                                BateriaDispositivo = "Zona: " + zona,
                                                Bloqueado = false,
                                                CodigoCliente = cliDTO.Codigo,
                                                CodigoPlaca = 0,
                                                CodigoSetor = 0,
                                                ContactID = contact_id.Codigo,
                                                DataHoraAtendimento = UtilClasses.DataHoraMinima,
                                                DataHoraChegada = _negocios.DataHoraBanco(),
                                                DataHoraFechamento = UtilClasses.DataHoraMinima,
                                                DataHoraGerouEvento = _negocios.DataHoraBanco(),
                                                InfoLOG = "",
                                                NomeUsuario = "",
                                                NumeroApartamento = "",
                                                NumeroLeitora = 0,
                                                NumeroTelefone = "",
                                                Observacoes = "",
                                                ResponsavelDispositivo = "Partição: " + particao,
                                                SerialDispositivo = "",
                                                StatusEvento = "",
                                                StatusLigacao = "",
                                                TipoDispositivo = ""
                                            };
                                            _negocios.GravarEventoDTO(ree);
                                        }
                                    }
                                }
                                // Logs every message of 20 or more characters that reached this
                                // point, whether or not the client or contact was found.
                                Console.WriteLine(dadosRecebidos);
                            }
                            // Placed outside the length check, so short messages also get the
                            // single-byte reply.
                            socket.Send(new byte[] { 6 });
                        }
                        catch { }
                        // Waits for the next message with the same buffer and state tuple. The
                        // loop for this client ends only when 0 bytes are received or an exception
                        // is thrown.
                        socket.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, new AsyncCallback(ReceiveCallBack), ar.AsyncState);
                    }
                    else
                        socket.Close();
                }
                else
                    socket.Close();
            }
            catch (Exception)
            {
                try
                {
                    if (socket != null && socket.Connected)
                    {
                        // Shuts down both directions and waits 50 ms before disconnecting, then
                        // another 50 ms before the socket is disposed.
                        socket.Shutdown(SocketShutdown.Both);
                        Thread.Sleep(new TimeSpan(0, 0, 0, 0, 50));
                        socket.Disconnect(false);
                        Thread.Sleep(new TimeSpan(0, 0, 0, 0, 50));
                    }
                    socket.Dispose();
                }
                catch
                {

                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Closing the listener completes any pending accept, whose EndAccept then throws and
            // stops the accept loop.
            if (disposing && _socket != null)
            {
                _socket.Close();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The constructor also sets Visible to false. With CenterScreen as the start position, the
        /// Location set here is not used when the form is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(10, 10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(-100, 100);
            this.Name = "frmConexaoWebSocket";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmConexaoWebSockt";
            this.Load += new System.EventHandler(this.frmConexaoWebSocket_Load);
            this.ResumeLayout(false);
        }
    }
}
