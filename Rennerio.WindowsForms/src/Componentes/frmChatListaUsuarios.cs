/*
 * Keeps a list of online chat users fed from a TCP socket and routes incoming chat text into
 * per-user frmChat windows. On Load, Reconectar stores a new socket in the static _socket.
 * endConnectCallback then starts a BeginReceive loop into the shared 4096-byte buffer. Each
 * receiveCallback decodes the bytes as UTF-8. It either rebuilds BSUsuarioOnline, which the grid
 * shows through colUsuario, or hands message text to AtualizarJanela, and then posts the next
 * receive. Double-clicking a user opens a frmChat on its own thread, and closing the form only
 * hides it.
 */
using Rennerio.Negocios.Componentes;
using Rennerio.View.Componentes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Componentes
{
    public partial class frmChatListaUsuarios : Form, IChatListaUsuariosView
    {
        /// <summary>
        /// Static, so every instance and every callback share one socket; Reconectar replaces it.
        /// </summary>
        public static Socket _socket;
        /// <summary>
        /// Holds the most recently opened chat window; each new window overwrites it.
        /// </summary>
        private frmChat _frmChat;
        private ChatListaUsuariosNegocios _negocios;
        public static string _menssagem = "";
        /// <summary>
        /// Static table from "[&amp;NN&amp;]" tokens to Chat resources; every constructor call
        /// rebuilds it, replacing the table for all instances.
        /// </summary>
        public static Hashtable emotions; // This is used for emoticons.

        public frmChatListaUsuarios()
        {
            // Builds the controls first, since the view passed to the business object below is
            // this form.
            InitializeComponent();
            _negocios = new ChatListaUsuariosNegocios(this);

            CriarEmoticons();
        }

        // Create the emotions Hashtable for the emoticons.
        private void CriarEmoticons()
        {
            // Capacity 106 matches the entries added below, keyed "[&01&]" through "[&99&]" with
            // two digits and "[&100&]" through "[&106&]" with three.
            emotions = new Hashtable(106);
            emotions.Add("[&01&]", Chat._001_embarrassed_4);
            emotions.Add("[&02&]", Chat._002_sad_14);
            emotions.Add("[&03&]", Chat._003_rich_1);
            emotions.Add("[&04&]", Chat._004_surprised_1);
            emotions.Add("[&05&]", Chat._005_vomit);
            emotions.Add("[&06&]", Chat._006_laughing_3);
            emotions.Add("[&07&]", Chat._007_angry_4);
            emotions.Add("[&08&]", Chat._008_silent);
            emotions.Add("[&09&]", Chat._009_surprised);
            emotions.Add("[&10&]", Chat._010_favorite);
            emotions.Add("[&11&]", Chat._011_suspicious);
            emotions.Add("[&12&]", Chat._012_sick_3);
            emotions.Add("[&13&]", Chat._013_liar);
            emotions.Add("[&14&]", Chat._014_dribble);
            emotions.Add("[&15&]", Chat._015_laughing_2);
            emotions.Add("[&16&]", Chat._016_sick_2);
            emotions.Add("[&17&]", Chat._017_clown);
            emotions.Add("[&18&]", Chat._018_cowboy);
            emotions.Add("[&19&]", Chat._019_happy_7);
            emotions.Add("[&20&]", Chat._020_robot);
            emotions.Add("[&21&]", Chat._021_injured);
            emotions.Add("[&22&]", Chat._022_thinking_1);
            emotions.Add("[&23&]", Chat._023_nerd);
            emotions.Add("[&24&]", Chat._024_sick_1);
            emotions.Add("[&25&]", Chat._025_rich);
            emotions.Add("[&26&]", Chat._026_secret);
            emotions.Add("[&27&]", Chat._027_monkey_2);
            emotions.Add("[&28&]", Chat._028_monkey_1);
            emotions.Add("[&29&]", Chat._029_monkey);
            emotions.Add("[&30&]", Chat._030_thinking);
            emotions.Add("[&31&]", Chat._031_happy_6);
            emotions.Add("[&32&]", Chat._032_happy_5);
            emotions.Add("[&33&]", Chat._033_sad_13);
            emotions.Add("[&34&]", Chat._034_cat_8);
            emotions.Add("[&35&]", Chat._035_cat_7);
            emotions.Add("[&36&]", Chat._036_cat_6);
            emotions.Add("[&37&]", Chat._037_cat_5);
            emotions.Add("[&38&]", Chat._038_cat_4);
            emotions.Add("[&39&]", Chat._039_cat_3);
            emotions.Add("[&40&]", Chat._040_cat_2);
            emotions.Add("[&41&]", Chat._041_cat_1);
            emotions.Add("[&42&]", Chat._042_cat);

            emotions.Add("[&43&]", Chat._043_sick);
            emotions.Add("[&44&]", Chat._044_muted);
            emotions.Add("[&45&]", Chat._045_shocked_6);

            emotions.Add("[&46&]", Chat._046_sleeping_1);
            emotions.Add("[&47&]", Chat._047_embarrassed_3);
            emotions.Add("[&48&]", Chat._048_shocked_5);
            emotions.Add("[&49&]", Chat._049_shocked_4);
            emotions.Add("[&50&]", Chat._050_embarrassed_2);
            emotions.Add("[&51&]", Chat._051_shocked_3);
            emotions.Add("[&52&]", Chat._052_shocked_2);
            emotions.Add("[&53&]", Chat._053_crying_2);
            emotions.Add("[&54&]", Chat._054_shocked_1);
            emotions.Add("[&55&]", Chat._055_sad_12);
            emotions.Add("[&56&]", Chat._056_sad_11);
            emotions.Add("[&57&]", Chat._057_sad_10);
            emotions.Add("[&58&]", Chat._058_sad_9);
            emotions.Add("[&59&]", Chat._059_sad_8);
            emotions.Add("[&60&]", Chat._060_sad_7);
            emotions.Add("[&61&]", Chat._061_sad_6);
            emotions.Add("[&62&]", Chat._062_angry_3);
            emotions.Add("[&63&]", Chat._063_sad_5);
            emotions.Add("[&64&]", Chat._064_crying_1);
            emotions.Add("[&65&]", Chat._065_angry_2);
            emotions.Add("[&66&]", Chat._066_angry_1);
            emotions.Add("[&67&]", Chat._067_sad_4);
            emotions.Add("[&68&]", Chat._068_sad_3);

            emotions.Add("[&69&]", Chat._069_tongue_3);
            emotions.Add("[&70&]", Chat._070_tongue_2);
            emotions.Add("[&71&]", Chat._071_tongue_1);
            emotions.Add("[&72&]", Chat._072_kiss_3);
            emotions.Add("[&73&]", Chat._073_kiss_2);
            emotions.Add("[&74&]", Chat._074_kiss_1);
            emotions.Add("[&75&]", Chat._075_kiss);
            emotions.Add("[&76&]", Chat._076_sad_2);
            emotions.Add("[&77&]", Chat._077_sad_1);
            emotions.Add("[&78&]", Chat._078_sad);
            emotions.Add("[&79&]", Chat._079_embarrassed_1);
            emotions.Add("[&80&]", Chat._080_angry);
            emotions.Add("[&81&]", Chat._081_sleeping);
            emotions.Add("[&82&]", Chat._082_shocked);
            emotions.Add("[&83&]", Chat._083_smart);
            emotions.Add("[&84&]", Chat._084_cool);
            emotions.Add("[&85&]", Chat._085_in_love);
            emotions.Add("[&86&]", Chat._086_happy_4);
            emotions.Add("[&87&]", Chat._087_tongue);
            emotions.Add("[&88&]", Chat._088_embarrassed);
            emotions.Add("[&89&]", Chat._089_wink);

            emotions.Add("[&90&]", Chat._090_devil_1);
            emotions.Add("[&91&]", Chat._091_angel);
            emotions.Add("[&92&]", Chat._092_laughing_1);
            emotions.Add("[&93&]", Chat._093_laughing);
            emotions.Add("[&94&]", Chat._094_happy_3);
            emotions.Add("[&95&]", Chat._095_happy_2);
            emotions.Add("[&96&]", Chat._096_crying);
            emotions.Add("[&97&]", Chat._097_happy_1);
            emotions.Add("[&98&]", Chat._098_happy);
            emotions.Add("[&99&]", Chat._099_poo);

            emotions.Add("[&100&]", Chat._100_skull);
            emotions.Add("[&101&]", Chat._101_devil);
            emotions.Add("[&102&]", Chat._102_space_invaders);
            emotions.Add("[&103&]", Chat._103_alien);
            emotions.Add("[&104&]", Chat._104_ghost);
            emotions.Add("[&105&]", Chat._105_demon_1);
            emotions.Add("[&106&]", Chat._106_demon);
        }

        private void Reconectar(int attemptPeriodInSeconds)
        {
            // Creates a fresh IPv4 TCP stream socket in the shared field, so later EndConnect and
            // BeginReceive calls use this instance.
            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            while (!_socket.Connected)
            {
                try
                {
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Completes an asynchronous connect on the shared socket. Once it is connected, it starts
        /// the receive loop and passes the socket as state for receiveCallback to read back.
        /// Exceptions from EndConnect are swallowed, so a failed connect starts no loop.
        /// </summary>
        private void endConnectCallback(IAsyncResult ar)
        {
            try
            {
                _socket.EndConnect(ar);
                if (_socket.Connected)
                    _socket.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, receiveCallback, _socket);
            }
            catch { }
        }

        private void AtualizarJanela(string pMensagem)
        {
            // Collects every open form named "frmChat"; the foreach below casts each one to
            // frmChat.
            List<Form> JanelasAbertas = Application.OpenForms.OfType<Form>().Where(w => w.Name == "frmChat").ToList();
            string Enviado = "";
            string Respondeu = "";

            // Parses text shaped like "Mensando do ana para bia:oi". Here " do " is at 8, so
            // Enviado = Substring(12, 15-8-4) = "ana". "para " is at 16 and ":" at 24, so
            // Respondeu = Substring(21, 24-16-5) = "bia". The body is the text after the first
            // colon, "oi".
            int inicioPara = pMensagem.IndexOf("para ");
            int doisPontos = pMensagem.IndexOf(":");
            int inicioDo = pMensagem.IndexOf(" do ");
            int fimDo = pMensagem.IndexOf(" para");
            // Returns without action when a marker is missing or out of order, which would
            // otherwise give a negative Substring length.
            if (inicioPara < 0 || doisPontos < inicioPara + 5 || inicioDo < 0 || fimDo < inicioDo + 4)
                return;

            Respondeu = pMensagem.Substring(pMensagem.IndexOf("para ") + 5, pMensagem.IndexOf(":") - pMensagem.IndexOf("para ") - 5);
            Enviado = pMensagem.Substring(pMensagem.IndexOf(" do ") + 4, pMensagem.IndexOf(" para") - pMensagem.IndexOf(" do ") - 4);

            if (JanelasAbertas.Count == 0)
            {
                // With no chat window open, opens one for the sender on a new thread. It waits 1
                // ms, then passes sender, recipient and body to the window.
                frmChat janela = _frmChat = new frmChat(Enviado);
                new Thread(() => janela.ShowDialog()).Start();

                Thread.Sleep(1);
                janela.AlterarValorTxt(Enviado, Respondeu, pMensagem.Substring(pMensagem.IndexOf(":") + 1));
            }
            else
            {
                // Set to 1 once an open window takes the message, which stops a second window from
                // being created below.
                int controle = 0;
                foreach (frmChat j in JanelasAbertas)
                {
                    // With the first marker string, the sender's window gets the whole message
                    // unchanged. With the second marker, the recipient's window gets only the
                    // body. Otherwise the sender's window gets the body.
                    if (pMensagem.Contains("%?14Y23v%6?125#$%$(24436771(*23%&#@$"))
                    {
                        if (j._usuario == Enviado)
                        {
                            controle = 1;
                            j.AlterarValorTxt(Enviado, Respondeu, pMensagem);
                            break;
                        }
                    }
                    else if (pMensagem.Contains("%?1234Yv%6?125#36$%$(244771(*23%36&#@$"))
                    {
                        if (j._usuario == Respondeu)
                        {
                            controle = 1;
                            j.AlterarValorTxt(Enviado, Respondeu, pMensagem.Substring(pMensagem.IndexOf(":") + 1));
                            break;
                        }
                    }
                    else
                    {
                        if (j._usuario == Enviado)
                        {
                            controle = 1;
                            j.AlterarValorTxt(Enviado, Respondeu, pMensagem.Substring(pMensagem.IndexOf(":") + 1));
                            break;
                        }
                    }
                }
                // No open window matched, so a new one is created for the sender, the same way as
                // when no window is open.
                if (controle == 0)
                {
                    frmChat janela = _frmChat = new frmChat(Enviado);
                    new Thread(() => janela.ShowDialog()).Start();

                    Thread.Sleep(1);
                    janela.AlterarValorTxt(Enviado, Respondeu, pMensagem.Substring(pMensagem.IndexOf(":") + 1));
                }
            }
        }

        /// <summary>
        /// One receive buffer is shared by every BeginReceive call, so each read is copied out
        /// before the next receive is posted.
        /// </summary>
        byte[] buffer = new byte[4096];
        /// <summary>
        /// Counts consecutive zero-byte reads and is reset whenever data arrives.
        /// </summary>
        int receiveAttempt = 0;
        /// <summary>
        /// Runs on a thread-pool thread, so every change to the UI-bound BindingSource goes through
        /// Invoke.
        /// </summary>
        void receiveCallback(IAsyncResult result)
        {
            Socket clientSocket = null;
            try
            {
                // AsyncState is the socket handed to BeginReceive. When it is not connected,
                // nothing runs and no further receive is posted.
                clientSocket = (Socket)result.AsyncState;
                if (clientSocket.Connected)
                {
                    int received = clientSocket.EndReceive(result);
                    if (received > 0)
                    {
                        receiveAttempt = 0;

                        byte[] data = new byte[received];
                        // Copies only the received byte count; the buffer tail may still hold
                        // bytes from an earlier, longer read.
                        Buffer.BlockCopy(buffer, 0, data, 0, data.Length);//copy the data from your buffer

                        string text = Encoding.UTF8.GetString(data);
                        // A read holding the marker string is a full user list. For example, "ana
                        // bia <marker>" clears the list, then adds "ana" and "bia". Empty tokens
                        // and the marker token are skipped.
                        if (text.Contains("%?14Yv%6?125#$%$"))
                        {
                            Invoke(new MethodInvoker(delegate
                            {
                                this.BSUsuarioOnline.Clear();
                            }));
                            string[] Usuarios = text.Split(' ');

                            for (int i = 0; i < Usuarios.Length; i++)
                            {
                                // Declared inside the loop, so each Invoke delegate captures its
                                // own name rather than the last one.
                                string item = Usuarios[i];
                                if (!item.Contains("%?14Yv%6?125#$%$")&& item != string.Empty)
                                    this.Invoke(new MethodInvoker(delegate 
                                    {
                                        this.BSUsuarioOnline.Add(new UsuariosChatDTO { Usuario = item }); 
                                    }));
                             }
                        }
                        else
                            if (text.Contains("Mensando do "))
                                AtualizarJanela(text);

                        // Posts the next receive only after the current read is handled.
                        clientSocket.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, receiveCallback, clientSocket);
                    }
                    else if (receiveAttempt < 10)
                    {
                        // On a zero-byte read, up to 10 further reads are posted. The 11th
                        // consecutive zero-byte read lands in the branch below.
                        receiveAttempt++;
                        clientSocket.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, receiveCallback, clientSocket);
                    }
                    else
                    {
                        Console.WriteLine("Chat:");
                        receiveAttempt = 0;
                        // Closes the shared socket and posts no further receive, which ends the
                        // loop.
                        _socket.Close();
                    }
                }
            }
            catch (SocketException ex)
            {
                // After a reset, the user list is emptied on the UI thread before a new socket is
                // created.
                if (ex.ErrorCode == 10054)//An existing connection was forcibly closed by the remote host
                {
                    Invoke(new MethodInvoker(delegate
                    {
                        this.BSUsuarioOnline.Clear();
                    }));
                    Reconectar(10);
                }
                else
                {
                    Console.WriteLine("Error: " + ex.ToString());
                    Reconectar(10);
                }
            }
        }

        /// <summary>
        /// Disables the form while the click is handled and re-enables it at the end.
        /// </summary>
        private void gvStatusUsuario_RowClick(object sender, RowClickEventArgs e)
        {
            this.Enabled = false;

            try
            {
                // Non-negative row handles are data rows, so clicks on other rows are ignored.
                if (e.RowHandle >= 0)
                {
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)///botao esquerdo e clicou 2 vezes
                    {
                        int controle = 0;
                        // The focused row's bound object is the UsuariosChatDTO that holds the
                        // clicked name.
                        UsuariosChatDTO Pessoa = (UsuariosChatDTO)gvStatusUsuario.GetFocusedRow();
                        List<Form> JanelasAbertas = Application.OpenForms.OfType<Form>().Where(w => w.Name == "frmChat").ToList();
                        foreach (frmChat j in JanelasAbertas)
                        {
                            // A window counts as already open when its user is the clicked
                            // name.
                            if (j._usuario == Pessoa.Usuario)
                                controle = 1;
                        }
                        // Opens a chat for the clicked user on its own thread only when no open
                        // frmChat belongs to that user; otherwise it shows a message box.
                        if (controle == 0)
                        {
                            frmChat janela = this._frmChat = new frmChat(Pessoa.Usuario);
                            new Thread(() => janela.ShowDialog()).Start(); 
                        }
                        else
                        {
                            MessageBox.Show("Já existe uma conversa aberta!", "Falha");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            this.Enabled = true;
        }

        private void frmChatListaUsuarios_Load(object sender, EventArgs e)
        {
            // Creates the connection socket as soon as the form loads.
            Reconectar(10);
        }

        private void frmChatListaUsuarios_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels every close and hides the form instead, so the instance, the shared socket
            // and the receive loop survive.
            e.Cancel = true;
            this.Visible = false;
        }

        private void frmChatListaUsuarios_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift+U hides the form. KeyPreview is on in the designer, so the form sees the
            // key before the grid does.
            if ((e.Control) & (e.Shift) & (e.KeyCode == Keys.U))
                this.Visible = false;
        }
    }
}
