/*
 * Shows live video from networked DVRs in a grid of picture boxes, with a DevExpress grid of DVRs
 * to choose from and a UDP listener that can switch the DVR remotely. A row click or a UDP command
 * goes through IniciaConexaoDVR, which tears down the previous session, logs in through NETClient
 * and starts one stream per channel into the picture boxes. The session state is shared by all
 * handlers: pLoginID (zero means no session), dvrInformacao (channel count) and pRealPlayHandle
 * (one stream handle per channel). Every teardown must stop the streams before NETLogout, and must
 * reset pLoginID.
 */
using Rennerio.Classes;
using Rennerio.Negocios.SelbeLia.Movimentacoes;
using Rennerio.View.SelbeLia.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NetSDK;
using PlaySDK;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;


namespace Rennerio.WindowsForms.V2.Imagens.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        #region VARIAVEIS

        /// <summary>
        /// Write-only; the work is queued onto the UI thread with BeginInvoke, so the caller
        /// returns before the grid is rebound, widened to fit and expanded.
        /// </summary>
        public List<PRT_DVRDTO> ListaDeDVR
        {
            set
            {
                this.BeginInvoke(new MethodInvoker(delegate () {
                    BSDVRDTO.Clear();
                    BSDVRDTO.DataSource = value;
                    gvDVRs.BestFitColumns();
                    gvDVRs.ExpandAllGroups();
                }));
            }
        }

        /// <summary>
        /// Keeps the list for the client lookup in gvDVRs_RowClick and fills the client dropdown.
        /// The caption uses RazaoSocial unless it is blank after trimming, then NomeFantasia. For
        /// example, a blank RazaoSocial with NomeFantasia "Loja" and Codigo 12 gives "Loja - 12".
        /// </summary>
        public List<PRT_ClienteDTO> ListaDeCliente
        {
            set
            {
                _listaDeClientes = value;
                repositoryItemClientes.Items.Clear();

                if (value != null)
                {
                    foreach (var c in value)
                        repositoryItemClientes.Items.Add(c.Codigo, ((c.RazaoSocial.Trim().Length > 0) ? c.RazaoSocial : c.NomeFantasia) + " - " + c.Codigo); // item caption and value
                }
            }
        }


        /// <summary>
        /// Login handle from NETLogin; zero means no DVR session, and the teardown code checks it
        /// before stopping streams.
        /// </summary>
        int pLoginID;
        bool modoFullScreen = false;
        /// <summary>
        /// Held in a field so the delegate passed to native NETInit stays reachable and is not
        /// collected while the SDK can still call it.
        /// </summary>
        fDisConnect EventoDesconexaoDVR;
        Label lblConexaoErro = new Label { Text = "NÃO FOI POSSIVEL CONECTAR AO DVR", ForeColor = Color.Red, Font = new Font("Tahoma", 15, FontStyle.Bold), Dock = DockStyle.None, Anchor = AnchorStyles.None, AutoSize = true };
        NET_DEVICEINFO dvrInformacao;
        /// <summary>
        /// Fixed pool of 36 picture boxes, enough for the largest 6x6 layout; index i shows channel
        /// i.
        /// </summary>
        List<PictureBox> ListaRealPlay;
        int[] pRealPlayHandle;
        PRT_DVRDTO DVRSelecionado = null;
        int cameraSelecionada = 0;
        /// <summary>
        /// Set through ListaDeCliente; stays null until the business layer supplies clients.
        /// </summary>
        List<PRT_ClienteDTO> _listaDeClientes = null;
        TelaPrincipalNegocios _negocios;
        UdpClient listener;
        frmNGravacao gravacao = null;
        byte[] buffer = new byte[1024];
        string recebido = "";
        /// <summary>
        /// Last command text accepted from UDP; a repeat of the same text is ignored until a
        /// different one arrives.
        /// </summary>
        string recebidoUltimo = "";
        int CodigoCliente = 0;
        int CodigoDVR = 0;

        #endregion

        #region CONSTRUTORES

        public frmTelaPrincipal()
        {
            // The skin is set before InitializeComponent so the controls are created with it.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");
            InitializeComponent();
            // The picture boxes must exist before any layout or login code indexes ListaRealPlay.
            IniciaListaPictureBox();
            // Places the window at the top-left of the working area of the last screen in the
            // list.
            Location = Screen.AllScreens.ToList().LastOrDefault().WorkingArea.Location;
            _negocios = new TelaPrincipalNegocios(this);
            EventoDesconexaoDVR = new fDisConnect(EventDesconexaoDVR_Handle);
            // Initializes the SDK once, registering the disconnect callback for every later login.
            NETClient.NETInit(EventoDesconexaoDVR, IntPtr.Zero);
        }

        #endregion

        #region FORM

        private void frmTelaPrincipal_Load(object sender, EventArgs e)
        {
            // Shows the application version as this button's caption.
            btnCadastrar.Text = string.Format("Versão: {0}", Application.ProductVersion);
            _negocios.RetornaListaCliente();
            _negocios.RetornaListaDVR();
            // Does nothing at startup because pLoginID is still zero; it only draws once a login
            // has succeeded.
            IniciaImagens();
            InicializaSocket();
        }

        /// <summary>
        /// Ends any current session, then logs in to pDVR. On failure the camera grid is replaced
        /// by a single error label whose text is the window title plus the DVR description.
        /// </summary>
        public void IniciaConexaoDVR(PRT_DVRDTO pDVR)
        {
            try
            {
                LimpaTelaUltimaSelecao();

                if (Login(pDVR.HostIP, pDVR.Porta.ToString(), pDVR.Usuario, pDVR.Senha))
                    IniciaImagens();
                else
                {
                    tlpCameras.Controls.Clear();
                    tlpCameras.RowCount = 1;
                    tlpCameras.ColumnCount = 1;
                    lblConexaoErro.Text = this.Text + " - NÃO FOI POSSIVEL CONECTAR AO " + pDVR.Descricao;
                    tlpCameras.Controls.Add(lblConexaoErro);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
            }
        }

        /// <summary>
        /// Resets the progress bar, then stops every channel stream, blanks its picture box and
        /// logs out. Setting pLoginID to zero afterwards makes later teardowns skip the loop.
        /// Errors only go to the console.
        /// </summary>
        private void LimpaTelaUltimaSelecao()
        {
            try
            {
                pgCarregandoCameras.EditValue = 0;
                pgCarregandoCameras.Refresh();

                if (pLoginID > 0)
                {
                    for (int i = 0; i < dvrInformacao.byChanNum; i++)
                    {
                        NETClient.NETStopRealPlayEx(pRealPlayHandle[i]);
                        ListaRealPlay[i].Image = null;
                    }
                    NETClient.NETLogout(pLoginID);
                    pLoginID = 0;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void RefreshAllPlayBox()
        {
            foreach (var item in ListaRealPlay)
            {
                item.Refresh();
            }
        }

        /// <summary>
        /// Chooses the smallest layout that holds every channel: under 5 gives 2x2, under 10 gives
        /// 3x3, under 19 gives 4 rows by 5 columns, otherwise 6x6. For example, 8 channels give a
        /// 3x3 grid with one empty cell. It then starts a stream per channel and moves the progress
        /// bar, whose maximum is the last channel index.
        /// </summary>
        private void IniciaImagens()
        {
            if (pLoginID != 0)
            {
                if (dvrInformacao.byChanNum < 5) btn4x4_Click(null, null);
                else if (dvrInformacao.byChanNum < 10) btn9x9_Click(null, null);
                else if (dvrInformacao.byChanNum < 19) btn16x16_Click(null, null);
                else btn32x32_Click(null, null);
                pgCarregandoCameras.Properties.Maximum = dvrInformacao.byChanNum - 1;

                for (int i = 0; i < dvrInformacao.byChanNum; i++)
                {
                    pRealPlayHandle[i] = RealPlayInBox(i);
                    pgCarregandoCameras.EditValue = i;
                    pgCarregandoCameras.Refresh();
                }
            }
        }

        /// <summary>
        /// The first argument sets the row count and the second the column count. Boxes fill row by
        /// row, so (4, 5) puts boxes 0 to 4 in row 0 and boxes 15 to 19 in row 3. With pFullScreen
        /// set, only that box goes in cell (0, 0) and the caller passes 1x1.
        /// </summary>
        private void PopulaQuadroPictureBox(int colunas = 3, int linhas = 3, PictureBox pFullScreen = null)
        {
            // The table stays hidden while its controls and styles are rebuilt, and is shown again
            // only at the end.
            tlpCameras.Visible = false;
            tlpCameras.Refresh();

            tlpCameras.Controls.Clear();
            tlpCameras.RowCount = colunas;
            tlpCameras.ColumnCount = linhas;


            if (pFullScreen != null)
                tlpCameras.Controls.Add(pFullScreen, 0, 0);
            else
            {
                int x = 0;
                for (int i = 0; i < colunas; i++)
                {
                    for (int j = 0; j < linhas; j++)
                    {
                        tlpCameras.Controls.Add(ListaRealPlay[x], j, i);
                        x++;
                    }
                }
            }

            ResizeTableLayoutCameras();

            tlpCameras.Visible = true;
            tlpCameras.Refresh();
        }

        /// <summary>
        /// Each column and row gets the same integer percentage. For example, 3 columns get 33 each
        /// and 6 get 16 each, because 100 / n truncates.
        /// </summary>
        private void ResizeTableLayoutCameras()
        {
            tlpCameras.ColumnStyles.Clear();
            for (int i = 0; i < tlpCameras.ColumnCount; i++)
            {
                tlpCameras.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (100 / tlpCameras.ColumnCount)));
            }

            tlpCameras.RowStyles.Clear();
            for (int i = 0; i < tlpCameras.RowCount; i++)
            {
                tlpCameras.RowStyles.Add(new RowStyle(SizeType.Percent, (100 / tlpCameras.RowCount)));
            }
        }

        /// <summary>
        /// Returns true only for a nonzero login handle. A port that is not a number or exceeds the
        /// ushort range makes ushort.Parse throw, and the catch turns that into false.
        /// </summary>
        private bool Login(string pHost, string pPorta, string pUsuario, string pSenha)
        {
            try
            {
                dvrInformacao = new NET_DEVICEINFO();
                int error = 0;
                pLoginID = NETClient.NETLogin(pHost, ushort.Parse(pPorta), pUsuario, pSenha, out dvrInformacao, out error);
                // Sized from the channel count the SDK reported, so the stream loops elsewhere
                // index it by channel.
                pRealPlayHandle = new int[dvrInformacao.byChanNum];

                return (pLoginID != 0);
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Called by the SDK through the delegate registered in NETInit. The title change is
        /// marshalled to the UI thread.
        /// </summary>
        private void EventDesconexaoDVR_Handle(int lLoginID, StringBuilder pchDVRIP, int nDVRPort, IntPtr dwUser)
        {
            this.BeginInvoke(new MethodInvoker(delegate () { Text = Text + " DVR DESCONECTADO"; }));
        }

        private void cbRealDataFun(int lRealHandle, uint dwDataType, IntPtr pBuffer, uint dwBufSize, IntPtr dwUser)
        {
            NETPlay.NETPlayControl(PLAY_COMMAND.PLAY_INPUTDATA, 0, pBuffer, dwBufSize);
        }

        /// <summary>
        /// Starts channel index into the picture box at the same index, passing its window handle.
        /// The checkbox selects STREAM1 or STREAM4. An index outside the picture box list returns 0
        /// without calling the SDK.
        /// </summary>
        private int RealPlayInBox(int index)
        {
            if (index >= 0 && index < ListaRealPlay.Count)
            {
                if (ckStreamPrincipal.Checked)
                    return NETClient.NETRealPlayEx(pLoginID, index, REALPLAY_TYPE.STREAM1, ListaRealPlay[index].Handle);
                else
                    return NETClient.NETRealPlayEx(pLoginID, index, REALPLAY_TYPE.STREAM4, ListaRealPlay[index].Handle);
            }
            else
            {
                return 0;
            }
        }

        private void gvDVRs_RowClick(object sender, RowClickEventArgs e)
        {
            Application.UseWaitCursor = true;
            Cursor = Cursors.WaitCursor;

            try
            {
                if (e.RowHandle >= 0)
                {
                    // Reads the focused row rather than e.RowHandle, so ComandoRecebido moves the
                    // binding position before raising this handler itself.
                    DVRSelecionado = (PRT_DVRDTO)gvDVRs.GetFocusedRow();

                    if (DVRSelecionado != null)
                    {
                        if (e.Clicks == 1 && e.Button == MouseButtons.Left)
                        {
                            // If the client list was never set, this lookup throws and ends in the
                            // catch below, which shows and logs the error.
                            var p = this._listaDeClientes.Where(w => w.Codigo == DVRSelecionado.CodigoCliente).FirstOrDefault();
                            // The window title names the client by NomeFantasia, or falls back to
                            // "IMAGENS" when no client matches.
                            this.Text = p != null ? $"{p.NomeFantasia}" : "IMAGENS";
                            IniciaConexaoDVR(DVRSelecionado);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

            // Placed after the catch so the wait cursor is cleared whether or not connecting
            // failed.
            Application.UseWaitCursor = false;
            Cursor = Cursors.Default;
        }

        private void frmTelaPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F5 reloads the DVR list from the business layer.
                if (e.KeyCode == Keys.F5)
                    _negocios.RetornaListaDVR();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void frmTelaPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Streams are stopped before logout, the same order as LimpaTelaUltimaSelecao.
            if (pLoginID > 0)
            {
                for (int i = 0; i < dvrInformacao.byChanNum; i++)
                    NETClient.NETStopRealPlayEx(pRealPlayHandle[i]);

                NETClient.NETLogout(pLoginID);
            }

            try
            {
                if (listener != null)
                {
                    // Shutting the socket ends the pending BeginReceive; its callback then throws
                    // in EndReceive, logs the error and does not rearm. The short sleep gives that
                    // callback time to run before Close.
                    listener.Client.Shutdown(SocketShutdown.Both);
                    Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                }
            }
            catch
            {
            }
            finally
            {
                if (listener != null)
                    listener.Close();
            }
        }

        private void frmTelaPrincipal_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        #region PICTUREBOX

        /// <summary>
        /// Each box's Tag holds its index as an int, which Item_MouseClick reads back. Dock Fill
        /// makes the box fill its table cell.
        /// </summary>
        private void IniciaListaPictureBox()
        {
            ListaRealPlay = new List<PictureBox>();

            for (int i = 0; i < 36; i++)
            {
                var picture = new PictureBox()
                {
                    Dock = DockStyle.Fill,
                    SizeMode = PictureBoxSizeMode.StretchImage,
                    Name = i.ToString(),
                    Tag = i
                };

                picture.DoubleClick += PicRealPlay_DoubleClick;
                picture.MouseClick += Item_MouseClick;

                ListaRealPlay.Add(picture);
            }
        }

        private void Item_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Clicks == 1 && e.Button == MouseButtons.Right)
            {
                var picture = (PictureBox)sender;
                // Remembers which camera was right-clicked, taken from the Tag set in
                // IniciaListaPictureBox.
                cameraSelecionada = (int)picture.Tag;
            }
        }

        #endregion

        #region SOCKET

        /// <summary>
        /// Listens for UDP datagrams on local port 7550 and passes the client itself as the async
        /// state. If the port cannot be bound, the error is only written to the console and no
        /// commands arrive.
        /// </summary>
        private void InicializaSocket()
        {
            try
            {
                listener = new UdpClient(7550);

                listener.BeginReceive(new AsyncCallback(ReceiveCallback), listener);

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread for each datagram. A new thread marshals the payload to the
        /// UI thread with Invoke, so the blocking call does not delay rearming. BeginReceive is
        /// then called again to keep the loop going. An exception in EndReceive, such as after the
        /// socket is closed, skips the rearm and ends the loop.
        /// </summary>
        private void ReceiveCallback(IAsyncResult result)
        {
            UdpClient listener = null;

            try
            {
                listener = (UdpClient)result.AsyncState;
                IPEndPoint RemoteIPEndPoint = new IPEndPoint(IPAddress.Any, 0);
                var ByteRecebido = ((UdpClient)result.AsyncState).EndReceive(result, ref RemoteIPEndPoint);

                if (ByteRecebido.Length > 0)
                {
                    Thread threadReceiveCallback = new Thread((t) =>
                    {
                        try
                        {
                            this.Invoke(new MethodInvoker(delegate () { ComandoRecebido(ByteRecebido); }));
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    });
                    threadReceiveCallback.Start();
                }

                listener.BeginReceive(new AsyncCallback(ReceiveCallback), listener);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The payload is read as ASCII. The exact text "0100000" closes the current session. Any
        /// other text that differs from the last one is parsed: the first 2 characters are the DVR
        /// code and the next 5 are the client code. Text shorter than 7 characters, or not numeric,
        /// throws and is only logged.
        /// </summary>
        private void ComandoRecebido(byte[] pBuffer)
        {
            try
            {
                CodigoCliente = 0;
                CodigoDVR = 0;
                recebido = System.Text.Encoding.ASCII.GetString(pBuffer);

                if (recebido == "0100000")
                {
                    recebidoUltimo = recebido;
                    // Invoke from the UI thread runs the delegate synchronously, so the teardown
                    // finishes before the method returns.
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        try
                        {
                            LimpaTelaUltimaSelecao();
                            DVRSelecionado = null;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }));
                }
                else if (recebido != recebidoUltimo)
                {
                    // Stored before parsing, so a malformed command is not retried when the same
                    // text arrives again.
                    recebidoUltimo = recebido;
                    CodigoCliente = Convert.ToInt32(recebido.Substring(2, 5));
                    CodigoDVR = Convert.ToInt32(recebido.Substring(0, 2));
                    if (CodigoCliente > 0)
                    {

                        PRT_DVRDTO DVRSelecionar = null;
                        // Finds the client's DVRs in the order of the grid's binding list.
                        List<PRT_DVRDTO> pesquisa = BSDVRDTO.List.Cast<PRT_DVRDTO>().Where(w => w.CodigoCliente == CodigoCliente).ToList();

                        // A DVR code of 1 or less, or a client with a single DVR, picks the first
                        // entry; otherwise the second. For example, "0300125" gives client 125 and
                        // DVR code 3, which selects the second of that client's DVRs, or the only
                        // one if there is one.
                        if (pesquisa != null && pesquisa.Count > 0)
                            DVRSelecionar = pesquisa.Count <= 1 || CodigoDVR <= 1 ? pesquisa[0] : pesquisa[1];

                        if (DVRSelecionar != null)
                        {
                            BSDVRDTO.Position = BSDVRDTO.IndexOf(DVRSelecionar);
                            gvDVRs.SelectRow(BSDVRDTO.Position);
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                // Simulates a single left click on the selected row, so the
                                // connection goes through the same path as a user click.
                                gvDVRs_RowClick(DVRSelecionar, new RowClickEventArgs(new DevExpress.Utils.DXMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), BSDVRDTO.Position));
                            }));
                        }
                        else
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                try
                                {
                                    LimpaTelaUltimaSelecao();
                                    DVRSelecionado = null;
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine(ex.Message);
                                }
                            }));
                    }
                    else
                    {
                        // A client code of zero also closes the current session.
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            try
                            {
                                LimpaTelaUltimaSelecao();
                                DVRSelecionado = null;
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                            }
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Toggles between showing only the clicked box and the normal grid. Leaving full screen
        /// picks the layout by channel count, using the same thresholds as IniciaImagens. The
        /// stream keeps running in its box, which is only moved between layouts.
        /// </summary>
        private void PicRealPlay_DoubleClick(object sender, EventArgs e)
        {
            var picture = (PictureBox)sender;

            if (!modoFullScreen)
                PopulaQuadroPictureBox(1, 1, picture);
            else
            {
                if (dvrInformacao.byChanNum < 5) btn4x4_Click(null, null);
                else if (dvrInformacao.byChanNum < 10) btn9x9_Click(null, null);
                else if (dvrInformacao.byChanNum < 19) btn16x16_Click(null, null);
                else btn32x32_Click(null, null);
            }
            modoFullScreen = !modoFullScreen;
        }

        private void btn4x4_Click(object sender, EventArgs e)
        {
            PopulaQuadroPictureBox(2, 2);
        }

        private void btn9x9_Click(object sender, EventArgs e)
        {
            PopulaQuadroPictureBox(3, 3);
        }

        private void btn16x16_Click(object sender, EventArgs e)
        {
            // Four rows of five columns, filled with boxes 0 to 19.
            PopulaQuadroPictureBox(4, 5); // QUANTIDADE DE CAMERAS MAXIMA DA GRID 20
        }

        private void btn32x32_Click(object sender, EventArgs e)
        {
            // Six by six uses all 36 pooled boxes.
            PopulaQuadroPictureBox(6, 6);
        }


        /// <summary>
        /// Opens the recording search as a modal dialog, passing the current DVR, login handle and
        /// channel count, and disposes it once it closes.
        /// </summary>
        private void tsmBuscarGravacao_Click(object sender, EventArgs e)
        {
            try
            {
                gravacao = new frmNGravacao(DVRSelecionado, pLoginID, dvrInformacao.byChanNum);
                gravacao.ShowDialog();
                gravacao.Dispose();
                gravacao = null;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void cmsMenuImagem_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        #endregion
    }
}
