/*
 * Runs a text chat server on asynchronous sockets inside a form that the designer makes
 * borderless, zero-sized and off screen. Each accepted client is read by receberCallBack using its
 * own buffer. The first message from a socket registers it in Conexaoes, with that text as the
 * user name, and later messages of the form "Enviar para <user> mensagem <text>" are sent on as
 * private messages. Conexaoes is guarded by a lock on the list itself, and senders loop over
 * snapshots from CopiarConexoes so no send happens while the lock is held. Whenever a user joins,
 * fails or drops, UsuariosOnline runs on a new thread and sends every client the current list of
 * names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Componentes
{
    public partial class frmConexaoChat : Form
    {
        /// <summary>
        /// Listening socket that AceitarConexao expects to be bound and listening; one BeginAccept
        /// is kept pending on it.
        /// </summary>
        private Socket _socket;
        /// <summary>
        /// Only its length is used: every client gets its own buffer of this size, so a single read
        /// returns at most 4096 bytes.
        /// </summary>
        private byte[] buffer = new byte[4096];
        /// <summary>
        /// Registered clients, one entry per socket, guarded by a lock on this list.
        /// </summary>
        private List<View.Componentes.UsuariosChatDTO> Conexaoes = new List<View.Componentes.UsuariosChatDTO>();
        /// <summary>
        /// Count of consecutive zero-byte reads, shared by all clients and reset by any read that
        /// returns data.
        /// </summary>
        private int receiveAttempt = 0;

        public frmConexaoChat()
        {
            InitializeComponent();
        }

        private void frmConexaoChat_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Completes one accept and starts reading that client, passing the socket and its buffer
        /// to receberCallBack as a tuple. The next accept is then always posted, even if the first
        /// part failed, so the server keeps listening.
        /// </summary>
        private void AceitarConexao(IAsyncResult result)
        {
            Socket socket = null;
            try
            {
                socket = _socket.EndAccept(result);
                byte[] bufferCliente = new byte[buffer.Length];
                socket.BeginReceive(bufferCliente, 0, bufferCliente.Length, SocketFlags.None, new AsyncCallback(receberCallBack), Tuple.Create(socket, bufferCliente));
            }
            catch { }
            try
            {
                _socket.BeginAccept(new AsyncCallback(AceitarConexao), null);
            }
            catch { }
        }

        /// <summary>
        /// Builds one list message from a fixed marker followed by each user name and a space
        /// (users ana and bob give the marker plus "ana bob ") and sends it to every client. A
        /// client whose send throws is removed, and the loop moves on to the next one.
        /// </summary>
        private void UsuariosOnline()
        {
            Socket socket = null;
            try
            {
                String lstUsers = "%?14Yv%6?125#$%$ ";
                foreach (var c in CopiarConexoes())
                    lstUsers += c.Usuario + " ";

                foreach (var c in CopiarConexoes())
                {
                    socket = c.Socket;
                    try
                    {
                        socket.Send(Encoding.UTF8.GetBytes(lstUsers));
                    }
                    catch (Exception ex)
                    {
                        RemoverUsuario(socket);
                        Console.WriteLine("Chat: " + ex);
                    }
                }
            }
            catch (Exception ex)
            {
                RemoverUsuario(socket);
                Console.WriteLine("Chat: " + ex);
            }
        }

        /// <summary>
        /// Sends "usuario:msg" to every registered client, removing any client whose send fails and
        /// carrying on with the rest.
        /// </summary>
        private void EnviarParaTodos(String msg, String usuario)
        {
            Socket socket = null;
            try
            {
                foreach (var c in CopiarConexoes())
                {
                    socket = c.Socket;
                    try
                    {
                        socket.Send(Encoding.UTF8.GetBytes(usuario + ":" + msg));
                    }
                    catch (Exception ex)
                    {
                        RemoverUsuario(socket);
                        Console.WriteLine("Chat: " + ex);
                    }
                }
            }
            catch (Exception ex)
            {
                RemoverUsuario(socket);
                Console.WriteLine("Chat: " + ex);
            }
        }

        /// <summary>
        /// Looks up both names in a snapshot. If sender and recipient are the same user, a single
        /// copy goes to the sender; otherwise the sender gets a copy prefixed with a fixed marker
        /// and the recipient gets an unmarked copy. socket tracks which send is in progress, so the
        /// catch removes that client and rebroadcasts the user list.
        /// </summary>
        private void EnviarPrivado(Socket pEnviar, Socket pReceber, String pMessagem)
        {
            Socket socket = null;
            try
            {
                var UsuarioReceber = CopiarConexoes().Where(w => w.Socket == pReceber).FirstOrDefault().Usuario;
                var UsuarioEnviar = CopiarConexoes().Where(w => w.Socket == pEnviar).FirstOrDefault().Usuario;

                if (UsuarioReceber == UsuarioEnviar)
                {
                    socket = pEnviar;
                    pEnviar.Send(Encoding.UTF8.GetBytes("Mensando do " + UsuarioEnviar + " para " + UsuarioReceber + ":" + pMessagem));
                }
                else
                {
                    socket = pEnviar;
                    pEnviar.Send(Encoding.UTF8.GetBytes("%?1234Yv%6?125#36$%$(244771(*23%36&#@$Mensando do " + UsuarioEnviar + " para " + UsuarioReceber + ":" + pMessagem));
                    socket = pReceber;
                    pReceber.Send(Encoding.UTF8.GetBytes("Mensando do " + UsuarioEnviar + " para " + UsuarioReceber + ":" + pMessagem));
                }

            }
            catch
            {
                RemoverUsuario(socket);
                new Thread(() =>
                UsuariosOnline()
                ).Start();
            }
        }

        /// <summary>
        /// The copy is taken under the lock so callers can loop and send without holding it while
        /// Add or Remove run on other threads.
        /// </summary>
        private List<View.Componentes.UsuariosChatDTO> CopiarConexoes()
        {
            lock (Conexaoes)
                return Conexaoes.ToList();
        }

        /// <summary>
        /// Closes, disposes and removes the first entry holding this socket. The break is required
        /// because removing an item during foreach would make the next step throw. The socket is
        /// closed once more afterwards even if it was never registered, and a null socket is
        /// skipped.
        /// </summary>
        private void RemoverUsuario(Socket pSocket)
        {
            lock (Conexaoes)
            {
                foreach (var c in Conexaoes)
                    if (c.Socket == pSocket)
                    {
                        pSocket.Close();
                        pSocket.Dispose();
                        Conexaoes.Remove(c);
                        break;
                    }
            }
            if (pSocket != null)
                pSocket.Close();
        }

        /// <summary>
        /// The state tuple carries the client socket and its buffer, and the same tuple is passed
        /// to every new BeginReceive, so a client keeps one buffer for as long as it is read.
        /// </summary>
        private void receberCallBack(IAsyncResult result)
        {
            Socket socket = null;
            try
            {
                var estado = (Tuple<Socket, byte[]>)result.AsyncState;
                socket = estado.Item1;
                byte[] bufferCliente = estado.Item2;
                // If the socket is no longer connected, EndReceive is not called and no new read
                // is posted, so this client stops being read.
                if (socket.Connected)
                {
                    int received = socket.EndReceive(result);
                    if (received > 0)
                    {
                        byte[] dataBuf = new byte[received];
                        Array.Copy(bufferCliente, dataBuf, dataBuf.Length);
                        String text = Encoding.UTF8.GetString(dataBuf);

                        // A socket not yet in the list is registering: its whole message text,
                        // untrimmed, becomes its user name.
                        if (CopiarConexoes().Where(w => w.Socket == socket).Count() == 0)
                        {
                            lock (Conexaoes) Conexaoes.Add(new View.Componentes.UsuariosChatDTO() { Socket = socket, Usuario = text });
                            new Thread(() =>
                            UsuariosOnline()
                            ).Start();
                        }
                        else
                        {
                            // Messages from registered clients that lack this phrase are read and
                            // discarded.
                            if (text.Contains("Enviar para "))
                            {
                                // This expects the text to start with "Enviar para " and to
                                // contain "mensagem". For "Enviar para ana mensagem oi", "para "
                                // is at 7, so the name starts at 12; "mensagem" is at 16, so the
                                // length is 16 - 13 = 3, giving "ana". The next line skips the 9
                                // characters of "mensagem " to get "oi".
                                String usuario = text.Substring(text.IndexOf("para ") + 5, text.IndexOf("mensagem") - 13);
                                text = text.Substring(text.IndexOf("mensagem") + 9);
                                // Names must match exactly and the first match wins; the private
                                // send runs on a new thread so this callback can go on to post the
                                // next read.
                                var Atual = CopiarConexoes().Where(w => w.Usuario == usuario).FirstOrDefault();
                                if (Atual != null)
                                    new Thread(() =>
                                    EnviarPrivado(socket, Atual.Socket, text)
                                    ).Start();
                                else
                                {
                                    // If the recipient is not online, the sender (when registered)
                                    // gets a marked notice that names the missing user.
                                    Atual = CopiarConexoes().Where(w => w.Socket == socket).FirstOrDefault();
                                    if (Atual != null)
                                        socket.Send(Encoding.UTF8.GetBytes("%?14Y23v%6?125#$%$(24436771(*23%&#@$Mensando do " + usuario + " para " + Atual.Usuario + ":O usuário  " + usuario + " se encontra offline, tente mais tarde."));
                                }
                            }
                        }

                        // A read with data resets the shared zero-read counter before the next
                        // read is posted.
                        receiveAttempt = 0;
                        socket.BeginReceive(bufferCliente, 0, bufferCliente.Length, SocketFlags.None, new AsyncCallback(receberCallBack), estado);

                    }
                    else
                    {
                        // Zero-byte reads are retried 10 times in a row; on the eleventh the
                        // client is removed and the user list is rebroadcast.
                        if (receiveAttempt < 10)
                        {
                            receiveAttempt++;
                            socket.BeginReceive(bufferCliente, 0, bufferCliente.Length, SocketFlags.None, new AsyncCallback(receberCallBack), estado);
                        }
                        else
                        {
                            receiveAttempt = 0;
                            RemoverUsuario(socket);
                            new Thread(() =>
                            UsuariosOnline()
                            ).Start();
                        }
                    }
                }
            }
            catch
            {
                // Any exception, including one from the cast or from EndReceive, removes the
                // client (RemoverUsuario skips a null socket) and rebroadcasts the user list.
                RemoverUsuario(socket);
                new Thread(() =>
                UsuariosOnline()
                ).Start();
            }
        }
    }
}
