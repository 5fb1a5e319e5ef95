/*
 * Connects this form over TCP to the host named in the business layer's parameters, on port 1605,
 * and exchanges JSON with it to list and unload the biometric users of one terminal. Commands are
 * sent as single serialized `Comando` objects whose `Parametro` is the terminal code. Replies
 * arrive on a receive loop that the connect callback starts. That loop splits the byte stream into
 * JSON objects: a count message sets the static `cVirdi`, and each record is added to the static
 * `lista`. Controls are updated through `RunOnUiThread`, and the grid is bound once the record
 * whose `CurrentIndex` equals the count arrives. Closing the form shuts down and closes the
 * socket.
 */
namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    using Rennerio.Classes;
    using Rennerio.Framework.Virdi;
    using Rennerio.View.Processador.Movimentacoes;
    using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
    using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    public partial class frmConfigVirdi : System.Windows.Forms.Form, IConfigVirdiView
    {
        /// <summary>
        /// Built with this form as its view; it supplies the server host, the person lists and the
        /// error logging used throughout.
        /// </summary>
        Negocios.V2.SuporteTecnico.Movimentacoes.ConfigVirdiNegocios _negocios;
        public frmConfigVirdi(PRO_TerminalBiometricoDTO pTerminal)
        {
            InitializeComponent();

            _negocios = new Negocios.V2.SuporteTecnico.Movimentacoes.ConfigVirdiNegocios(this);

            this.Terminal = pTerminal;
            try
            {
                // `IPAddress.Parse` accepts only a literal address, not a host name; anything else
                // throws and lands in the catch below with `cliente` still null.
                IPAddress ipAddress = IPAddress.Parse(_negocios.Parametro.HostServidor);
                IPEndPoint remoteEp = new IPEndPoint(ipAddress, 1605);

                if (cliente == null)
                {
                    // The address family is taken from the parsed address, so both IPv4 and IPv6
                    // literals work.
                    cliente = new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                    // The first receive is posted from ConnectCallback, once the asynchronous
                    // connect has finished.
                    cliente.BeginConnect(remoteEp, new AsyncCallback(ConnectCallback), cliente);
                }
            }
            catch (System.Exception e)
            {

                Console.WriteLine(e.ToString());
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", e);
                // The form still opens after this message, but with no connection.
                MessageBox.Show(e.Message);
            }
        }

        #region Propriedades

        /// <summary>
        /// `Codigo` is sent as the parameter of every command; `CodigoCliente` selects the people
        /// loaded when unloading.
        /// </summary>
        public PRO_TerminalBiometricoDTO Terminal { get; set; }

        #endregion

        #region Eventos

        private void frmConfigVirdi_Load(object sender, System.EventArgs e)
        {

        }


        private void btnCarregarUsuarios_Click(object sender, System.EventArgs e)
        {
            CarregaListaUsuarios();
        }

        #endregion

        #region Metodos

        /// <summary>
        /// The static list is replaced before the request goes out, so records from this reply fill
        /// a fresh list instead of being appended to an earlier one.
        /// </summary>
        private void CarregaListaUsuarios()
        {
            try
            {
                lista = new List<RetornoVirdi>();
                Comando c = new Comando();
                c.Tipo = "RetornaLista";
                c.Parametro = Terminal.Codigo.ToString();
                var ret = JsonConvert.SerializeObject(c);
                // `Send` only starts an asynchronous send, so the reply is handled later in
                // `ReceiveCallback`, not here.
                Send(cliente, ret);
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        #endregion

        #region Sockets
        /// <summary>
        /// Holds the last count message; its `count` is both the progress maximum and the index
        /// that marks the final record.
        /// </summary>
        private static countVirdi cVirdi = null;
        /// <summary>
        /// Static, so every instance of this form shares the same list.
        /// </summary>
        private static List<RetornoVirdi> lista = new List<RetornoVirdi>();
        public class countVirdi
        {
            public int count { get; set; }
            public int usercount { get; set; }
            public int admcount { get; set; }
        }
        /// <summary>
        /// One instance serves a whole receive loop: the buffer is reused for each read, while `sb`
        /// and `decoder` carry leftovers between reads. For example, a 'ç' (two bytes in UTF-8)
        /// split across two reads is completed by the decoder.
        /// </summary>
        public class StateObject
        {
            // Client socket.  
            public Socket workSocket = null;
            // Size of receive buffer.  
            public const int BufferSize = 1024 * 10;
            // Receive buffer.  
            public byte[] buffer = new byte[BufferSize];
            // Received data string.  
            public StringBuilder sb = new StringBuilder();
            // Decoder that keeps partial UTF-8 sequences between reads.
            public Decoder decoder = Encoding.UTF8.GetDecoder();
        }

        private Socket cliente = null;

        /// <summary>
        /// Runs on a thread-pool thread; the receive loop starts only if the connect succeeds,
        /// otherwise the error goes only to the console.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.  
                Socket client = (Socket)ar.AsyncState;

                // Complete the connection.  
                client.EndConnect(ar);

                Receive(client);
            }
            catch (System.Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }
        private void Receive(Socket client)
        {
            try
            {
                // Create the state object.  
                StateObject state = new StateObject();
                state.workSocket = client;

                // Begin receiving the data from the remote device.  
                client.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0,
                    new AsyncCallback(ReceiveCallback), state);

            }
            catch (System.Exception e)
            {
                Console.WriteLine(e.ToString());

            }
        }
        /// <summary>
        /// Runs on a thread-pool thread; a read of zero bytes means the peer closed, and the loop
        /// ends because no further receive is posted.
        /// </summary>
        private void ReceiveCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the state object and the client socket
                // from the asynchronous state object.  
                StateObject state = (StateObject)ar.AsyncState;
                Socket client = state.workSocket;

                // Read data from the remote device.  
                int bytesRead = client.EndReceive(ar);

                if (bytesRead > 0)
                {
                    // The count is taken first so the array is exactly sized for this read's
                    // decoded characters.
                    char[] chars = new char[state.decoder.GetCharCount(state.buffer, 0, bytesRead)];
                    state.decoder.GetChars(state.buffer, 0, bytesRead, chars, 0);
                    state.sb.Append(chars);
                    // The read is added to the pending text, and each complete JSON object in it
                    // is handled as one message, whose kind is picked by substring. An incomplete
                    // object stays in the pending text until the rest arrives.
                    foreach (var data in ExtraiMensagens(state.sb))
                    {
                        // Checked first, so a message containing "usercount" is treated as a count
                        // even if it also has "CurrentIndex".
                        if (data.Contains("usercount"))
                        {
                            cVirdi = JsonConvert.DeserializeObject<countVirdi>(data);
                        }
                        else if (data.Contains("\"CurrentIndex\":"))
                        {
                            var rv = JsonConvert.DeserializeObject<RetornoVirdi>(data);
                            lista.Add(rv);
                            // `Invoke` blocks this thread until the UI update finishes, so the
                            // next receive is posted only afterwards.
                            RunOnUiThread(() =>
                        {
                            pgrDescarregar.Properties.Maximum = cVirdi.count;
                            pgrDescarregar.Position = rv.CurrentIndex;
                            pgrDescarregar.Refresh();
                            // Example: with `count` 3, records with `CurrentIndex` 1, 2 and 3 move
                            // the bar to 1/3, then 2/3, and at 3 the grid is bound to `lista`.
                            if (rv.CurrentIndex == cVirdi.count)
                            {
                                gcUsuario.DataSource = lista;
                            }
                        });

                        }
                    }

                    // Get the rest of the data.  
                    client.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0,
                        new AsyncCallback(ReceiveCallback), state);
                }
            }
            catch (System.Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }


        /// <summary>
        /// Removes every complete top-level JSON object from the pending text and returns them in
        /// order; an incomplete object is left in place.
        /// </summary>
        private static List<string> ExtraiMensagens(StringBuilder sb)
        {
            // Example: pending text `{"a":"}"}{"b":1}{"c"` yields `{"a":"}"}` and `{"b":1}`, and
            // leaves `{"c"`; the brace inside the string is skipped because `emString` is set.
            var mensagens = new List<string>();
            string texto = sb.ToString();
            int profundidade = 0, inicio = 0, consumido = 0;
            bool emString = false, escape = false;
            for (int i = 0; i < texto.Length; i++)
            {
                char ch = texto[i];
                if (emString)
                {
                    // An escaped quote such as `\"` does not end the string.
                    if (escape) escape = false;
                    else if (ch == '\\') escape = true;
                    else if (ch == '"') emString = false;
                    continue;
                }
                if (ch == '"') emString = true;
                else if (ch == '{') { if (profundidade++ == 0) inicio = i; }
                else if (ch == '}' && profundidade > 0 && --profundidade == 0)
                {
                    mensagens.Add(texto.Substring(inicio, i - inicio + 1));
                    consumido = i + 1;
                }
            }
            // Everything up to the end of the last complete object is dropped, including any text
            // between objects; an unfinished tail stays for the next read.
            sb.Remove(0, consumido);
            return mensagens;
        }

        private void RunOnUiThread(System.Action action)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(action);
            }
            else
            {
                action();
            }
        }
        /// <summary>
        /// The string is sent as-is, with no delimiter, and failures during completion reach only
        /// the console via `SendCallback`.
        /// </summary>
        private void Send(Socket client, string data)
        {
            // Convert the string data to byte data using UTF-8 encoding.  
            byte[] byteData = Encoding.UTF8.GetBytes(data);

            // Begin sending the data to the remote device.  
            client.BeginSend(byteData, 0, byteData.Length, 0,
                new AsyncCallback(SendCallback), client);
        }

        private void SendCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.  
                Socket client = (Socket)ar.AsyncState;

                // Complete sending the data to the remote device.  
                int bytesSent = client.EndSend(ar);
            }
            catch (System.Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// When connected, the shutdown and disconnect each wait 750 ms on the UI thread, so
        /// closing pauses about 1.5 s. A `SocketException` is caught, so `Close` still runs.
        /// </summary>
        private void frmConfigVirdi_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cliente != null)
            {
                try
                {
                    if (cliente.Connected)
                    {
                        cliente.Shutdown(SocketShutdown.Both);
                        Thread.Sleep(750);
                        cliente.Disconnect(false);
                        Thread.Sleep(750);
                    }
                }
                catch (SocketException ex)
                {
                    Console.WriteLine(ex.ToString());
                }
                cliente.Close();
            }
        }
        /// <summary>
        /// Completes a disconnect started with the socket as the asynchronous state; errors are
        /// only written to the console.
        /// </summary>
        private void EndReceiveCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.  
                Socket client = (Socket)ar.AsyncState;

                // Complete the disconnection.  
                client.EndDisconnect(ar);

            }
            catch (System.Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Expects the socket as the asynchronous state, ends both the receive and the disconnect
        /// on that one result, then closes the form's `cliente` field.
        /// </summary>
        private void DisconnectCallback(IAsyncResult ar)
        {
            try
            {
                // Complete the disconnection.  
                Socket client = (Socket)ar.AsyncState;
                client.EndReceive(ar);
                client.EndDisconnect(ar);
                cliente.Close();

            }
            catch (System.Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Sends the "SkinPT" command for this terminal over the same connection, first clearing
        /// the shared list as the list request does.
        /// </summary>
        private void btnResetExcetoRede_Click(object sender, System.EventArgs e)
        {
            try
            {
                lista = new List<RetornoVirdi>();
                Comando c = new Comando();
                c.Tipo = "SkinPT";
                c.Parametro = Terminal.Codigo.ToString();
                var ret = JsonConvert.SerializeObject(c);
                Send(cliente, ret);
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Asks for confirmation first, since unloading erases the users from the reader. It then
        /// sets the progress bar to the number of selected rows and processes each row in its own
        /// try, so one failure is logged and the loop goes on. Finally it reloads the list from the
        /// terminal.
        /// </summary>
        private void btnDescarregar_Click(object sender, System.EventArgs e)
        {

            try
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Ao descarregar um usuário do terminal ele será apagado do leitor.\nAo utilizar esse processo tome muito cuidado para que não aja duplicação de ID entre o leitor e o banco de dados!\nDeseja continuar?", "Atenção", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {

                    // These are grid row handles in the view, which the auto-filter row can make
                    // differ from positions in `lista`.
                    List<int> selecionados = gvUsuario.GetSelectedRows().ToList();
                    // The people of the terminal's client are loaded once and handed to the
                    // `frmCPessoa` instance, which is disposed after the loop.
                    List<PRT_PessoaDTO> lPessoas = _negocios.RetornaListaDePessoas(Terminal.CodigoCliente);
                    Rennerio.WindowsForms.V2.PortariaVirtual.Consultas.frmCPessoa _CPessoa = new PortariaVirtual.Consultas.frmCPessoa(Terminal.CodigoCliente){ ListaPessoas = lPessoas};
                    pgrDescarregar.Properties.Maximum = selecionados.Count;
                    pgrDescarregar.EditValue = 0;
                    pgrDescarregar.Refresh();

                    foreach (var item in selecionados)
                    {
                        try {
                        }
                        catch (System.Exception ex)
                        {
                            System.Diagnostics.Debug.Print(ex.Message);
                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                        }
                    }
                    _CPessoa.Dispose();
                    gvUsuario.ClearSelection();
                    // The reply to this reload resets the progress bar maximum to the terminal's
                    // count.
                    CarregaListaUsuarios();
                }
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

    }
}
