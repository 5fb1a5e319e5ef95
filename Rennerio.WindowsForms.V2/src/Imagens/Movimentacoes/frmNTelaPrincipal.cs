/*
 * Lists DVRs, logs into a selected one through NetSDK's NETClient, and tiles its live channels in
 * a grid of picture boxes. A selection reaches ConectarDVR in one of two ways: a click on a grid
 * row, or a UDP datagram on port 7650 whose text names a client code and a camera. ConectarDVR
 * disconnects first, then logs in and stores IDLogin and DeviceInfo, which later SDK calls for
 * live view, playback, capture, download and the two dialogs read. The live-view PictureBoxes are
 * built once in Shown, and the handles returned by NETRealPlayEx are kept in ListaRealPlayHandle
 * by position so the right-click menu can find a channel's handle. mreLogado is reset before a
 * login and set on success, and menu actions wait on it for up to five seconds before opening a
 * dialog.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Base;
using Rennerio.Negocios.SelbeLia.Movimentacoes;
using Rennerio.View.SelbeLia.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using NetSDK;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Imagens.Movimentacoes
{
    public partial class frmNTelaPrincipal : Form, ITelaPrincipalView
    {
        private PRT_DVRDTO _dvrSelect = null;
        /// <summary>
        /// Setting the selection also refreshes the client title. The label is cleared first, so
        /// null or a client code of zero or less leaves it empty. listaDeCliente must already be
        /// filled when a DVR with a positive client code is assigned, because Where on a null list
        /// throws.
        /// </summary>
        private PRT_DVRDTO DVRSelecionado
        {
            get { return _dvrSelect; }
            set
            {
                _dvrSelect = value;
                lblTituloCliente.Text = "";
                if (value != null && value.CodigoCliente > 0)
                {
                    // DVRSelecionado here already returns the new value, because _dvrSelect is
                    // assigned before this lookup.
                    var CLIENTE = listaDeCliente.Where(w => w.Codigo == DVRSelecionado.CodigoCliente).FirstOrDefault();
                    if (CLIENTE != null)
                        lblTituloCliente.Text = CLIENTE.RazaoSocial;
                }
              
            }
        }

        /// <summary>
        /// Replaces the DVR list and rebinds it to the grid through BSDVRDTO. This list is also
        /// what MensagemRecebidaSocket searches by client code.
        /// </summary>
        public List<PRT_DVRDTO> ListaDeDVR
        {
            get { return _listaDVRS; }
            set
            {
                _listaDVRS = value;

                BSDVRDTO.Clear();
                BSDVRDTO.DataSource = value;

                gvDVRs.BestFitColumns();
                gvDVRs.ExpandAllGroups();
            }
        }

        /// <summary>
        /// When true, the form neither calls NETInit in the constructor nor NETCleanup on close.
        /// </summary>
        private bool AbertoPeloGerenciador = false;
        List<PRT_DVRDTO> _listaDVRS;
        List<PRT_ClienteDTO> listaDeCliente;

        /// <summary>
        /// Real-play handles in the order the channels were started, so position i is meant to
        /// match the picture box whose Tag is i.
        /// </summary>
        List<int> ListaRealPlayHandle;
        /// <summary>
        /// Holds exactly 36 boxes, created in Shown; channels numbered 36 or above get no live
        /// view, because IniciaImagens skips them.
        /// </summary>
        List<PictureBox> ListaRealPlay;
        TelaPrincipalNegocios _negocios;
        NET_DEVICEINFO DeviceInfo;

        /// <summary>
        /// Shown alone in a one-cell grid while a login is in progress.
        /// </summary>
        PictureBox pbxLoading = new PictureBox() { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Name = "Loading", Tag = "Loading", Image = Properties.Resources.loadingFixo, BackColor = Color.Black, BackgroundImageLayout = ImageLayout.Stretch };
        bool modoFullScreen = false;

        /// <summary>
        /// EndReceive writes the sender's address into this endpoint on every datagram.
        /// </summary>
        IPEndPoint recEP = new IPEndPoint(IPAddress.Any, 0);
        /// <summary>
        /// Text of the last datagram handled; a datagram with identical text is ignored.
        /// </summary>
        string ultimoRecebido = "";
        UdpClient server;


        public int IDLogin = 0;
        fDownLoadPosCallBack downCallBack;
        fTimeDownLoadPosCallBack downTimeCallBack;
        ManualResetEvent mreLogado = new ManualResetEvent(false);
        frmNGravacao gravacao;

        DateTime inicio = DateTime.Now;
        DateTime fim = DateTime.Now;

        /// <summary>
        /// Handle of the current playback, or 0 when none has started; it is stopped before a new
        /// playback begins.
        /// </summary>
        int playback = 0;
        /// <summary>
        /// Channel index of the picture box last right-clicked, used as the playback channel.
        /// </summary>
        int canalMenu = 0;
        /// <summary>
        /// The delegates for native callbacks are kept in fields so they stay referenced while the
        /// SDK can still call them.
        /// </summary>
        fDisConnect cbDisConnect;
        public frmNTelaPrincipal(bool pAbertoPeloGerenciador = false)
        {
            InitializeComponent();
            downCallBack = new fDownLoadPosCallBack(DownLoadPosCallBack);
            downTimeCallBack = new fTimeDownLoadPosCallBack(TimeDownloadPosCallBack);

            // Places the form at the top-left corner of the working area of the last screen in
            // Screen.AllScreens.
            this.Location = Screen.AllScreens.ToList().LastOrDefault().WorkingArea.Location;
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");

            // The business object gets this form as its view; the client list is requested before
            // the DVR list.
            _negocios = new TelaPrincipalNegocios(this);
            _negocios.RetornaListaCliente();
            _negocios.RetornaListaDVR();

            AbertoPeloGerenciador = pAbertoPeloGerenciador;

            cbDisConnect = new fDisConnect(EventDesconexaoDVR_Handle);
            // The SDK is initialised only when the form is not opened by the manager. A failed
            // NETInit is only printed, so the failure shows up later as a failed login.
            if (!pAbertoPeloGerenciador)
            {
                try
                {
                    if (!NETClient.NETInit(cbDisConnect, IntPtr.Zero))
                        Debug.Print("SDK DVR falha ao ser Inicializado!");
                    else
                        Debug.Print("SDK DVR Inicializado com sucesso!");
                }
                catch (Exception err)
                {
                    Debug.Print(err.Message);
                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err);
                }
            }
        }

        /// <summary>
        /// Write-only. Each checked-list item gets the client code as its value and "name - code"
        /// as its text, where the name is RazaoSocial unless it is blank after trimming, in which
        /// case NomeFantasia is used. For example, RazaoSocial "  ", NomeFantasia "Loja" and code
        /// 42 give "Loja - 42".
        /// </summary>
        public List<PRT_ClienteDTO> ListaDeCliente
        {
            set
            {
                listaDeCliente = value;
                repositoryItemClientes.Items.Clear();
                if (value != null && value.Count > 0)
                {
                    repositoryItemClientes.Items.AddRange(value.Select(s => new CheckedListBoxItem(s.Codigo, $"{(s.RazaoSocial.Trim().Length > 0 ? s.RazaoSocial : s.NomeFantasia) } - {s.Codigo}")).ToArray());
                }
            }

        }

        /// <summary>
        /// Each box's Tag holds its index, which Item_MouseClick casts back to int to look up the
        /// matching real-play handle.
        /// </summary>
        private void IniciaListaPictureBox()
        {
            ListaRealPlay = new List<PictureBox>();
            for (int i = 0; i < 36; i++)
            {
                var pcb = new PictureBox()
                {
                    Dock = DockStyle.Fill,
                    SizeMode = PictureBoxSizeMode.CenterImage,
                    Name = i.ToString(),
                    Tag = i,
                    BackgroundImage = Properties.Resources.Sem_Camera,
                    BackgroundImageLayout = ImageLayout.Stretch,
                    BackColor = Color.White
                };
                pcb.DoubleClick += Item_DoubleClick;
                pcb.MouseClick += Item_MouseClick;
                ListaRealPlay.Add(pcb);
            }
        }

        /// <summary>
        /// A single right click stores that channel's real-play handle in the image menu's Tag and
        /// its index in canalMenu, for the capture and playback items. It does nothing when no
        /// handle exists at that position, for example before any login.
        /// </summary>
        private void Item_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pcb = (PictureBox)sender;
            if (e.Button == MouseButtons.Right && e.Clicks == 1)
            {
                int indice = (int)pcb.Tag;
                if (ListaRealPlayHandle == null || indice >= ListaRealPlayHandle.Count)
                    return;
                this.cmsMenuImagem.Tag = ListaRealPlayHandle[indice];
                canalMenu = indice;
                this.cmsMenuImagem.Show(MousePosition);
            }
        }

        /// <summary>
        /// Toggles between one enlarged box and the full grid. Leaving full screen rebuilds the
        /// grid from the device's channel count, not from NumeroDVR.
        /// </summary>
        private void Item_DoubleClick(object sender, EventArgs e)
        {
            PictureBox pcb = (PictureBox)sender;
            if (!modoFullScreen)
                PopulaQuadroPictureBox(1, pcb);
            else
                PopulaQuadroPictureBox(DeviceInfo.byChanNum);

            modoFullScreen = !modoFullScreen;
        }

        private void frmNTelaPrincipal_Load(object sender, EventArgs e)
        {

            lblVersao.Text = "VERSÃO: " + Application.ProductVersion;
            try
            {
                // A failure here only affects the UDP selection path; the form keeps working with
                // grid clicks.
                InicializaSocket();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err);
            }
        }

        /// <summary>
        /// Called with a message buffer. Only when the pointer is positive does it marshal the
        /// buffer to NET_MSG_HANDLE_EX and write the call's arguments to the console. It returns
        /// true in every case.
        /// </summary>
        bool MessCallBack(int lCommand, int lLoginID, IntPtr pBuf, uint dwBufLen, IntPtr pchDVRIP, int nDVRPort, uint dwUser)
        {
            if (pBuf.ToInt32() > 0)
            {
                switch (lCommand)
                {
                    case 12673:
                        Console.WriteLine("PASSO");
                        break;

                    case 12677:
                        Console.WriteLine("PASSO123");
                        break;
                }

                var mensagem = (NET_MSG_HANDLE_EX)Marshal.PtrToStructure(pBuf, typeof(NET_MSG_HANDLE_EX));
                
                Console.WriteLine();
                Console.WriteLine("Comand: " + lCommand);
                Console.WriteLine("lLoginID " + lLoginID);
                Console.WriteLine("pBuf: " + pBuf.ToInt32());
                Console.WriteLine("dwBufLen: " + dwBufLen);
                Console.WriteLine("pchDVRIP: " + pchDVRIP.ToInt32());
                Console.WriteLine("nDVRPort: " + nDVRPort);
                Console.WriteLine("dwUser: " + dwUser);
                Console.WriteLine();
            }
            
   
            
            return true;
        }
        /// <summary>
        /// Binds UDP port 7650 on all local addresses and starts the first asynchronous receive. If
        /// the bind fails, the error is only written to the console and server stays null, which is
        /// why FormClosed closes it with ?..
        /// </summary>
        private void InicializaSocket()
        {

            try
            {
                server = new UdpClient(7650);
                server.BeginReceive(ReceiveCallback, server);
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread. Each datagram is handed to the UI thread with BeginInvoke,
        /// and the receive is then re-armed, even after other errors. An ObjectDisposedException,
        /// raised once FormClosed has closed the socket, returns without re-arming and ends the
        /// loop.
        /// </summary>
        private void ReceiveCallback(IAsyncResult result)
        {
            UdpClient s = (UdpClient)result.AsyncState;
            try
            {
                byte[] received = ((UdpClient)result.AsyncState).EndReceive(result, ref recEP);
                if (received.Length != 0)
                    BeginInvoke(new Action(() =>
                    {
                        MensagemRecebidaSocket(received);
                    }));
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
            }

            s.BeginReceive(ReceiveCallback, s);

        }
        /// <summary>
        /// Expects at least seven ASCII characters: two for the camera and five for the client
        /// code. For example, "0200123" gives camera 2 and client 123. If client 123 has two or
        /// more DVRs, camera 2 selects the second one; camera 0 or 1, or a single DVR, selects the
        /// first.
        /// </summary>
        private void MensagemRecebidaSocket(byte[] pBuffer)
        {
            try
            {
                string strValue = Encoding.ASCII.GetString(pBuffer);

                if (strValue != ultimoRecebido)
                {
                    // Any text that differs from the last one drops the current connection before
                    // it is parsed, so a message that cannot be parsed still leaves the form
                    // disconnected.
                    DVRSelecionado = null;
                    DesconectarDVR();
                    int CodigoCliente = 0;
                    // A string shorter than seven characters makes Substring throw. The outer
                    // catch handles it, so ultimoRecebido is not updated and the same text will be
                    // handled again.
                    if (int.TryParse(strValue.Substring(2, 5), out CodigoCliente))
                    {
                        int CameraMensage = 0;
                        if (int.TryParse(strValue.Substring(0, 2), out CameraMensage))
                        {
                            try
                            {
                                PRT_DVRDTO DVRSelecionar = null;
                                var LISTA = ListaDeDVR.Where(w => w.CodigoCliente == CodigoCliente).ToList();
                                if (LISTA != null && LISTA.Count > 0)
                                {
                                    if (LISTA.Count > 1 && CameraMensage > 1)
                                        DVRSelecionar = LISTA[1];
                                    else
                                        DVRSelecionar = LISTA[0];
                                }

                                if (DVRSelecionar != null)
                                {
                                    // This already runs on the UI thread because of the
                                    // BeginInvoke in ReceiveCallback, so Invoke executes the
                                    // action directly.
                                    InvokeGUIThread(() =>
                                    {
                                        // Moving the binding position and selecting the row makes
                                        // the grid show the DVR chosen by the message.
                                        BSDVRDTO.Position = BSDVRDTO.IndexOf(DVRSelecionar);
                                        gvDVRs.SelectRow(BSDVRDTO.Position);
                                        DVRSelecionado = DVRSelecionar;
                                        ConectarDVR(DVRSelecionado, false);
                                    });
                                }
                            }
                            catch (Exception err)
                            {
                                Debug.Print(err.Message);
                                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err);
                            }
                        }
                    }
                }
                // Reached whenever parsing did not throw, including when no DVR matched, so a
                // repeat of the same text is skipped until different text arrives.
                ultimoRecebido = strValue;
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
            }

        }


        private void InvokeGUIThread(Action action)
        {
            Invoke(action);
        }

        /// <summary>
        /// The picture boxes and the handle list are created here. Connecting, disconnecting and
        /// the click handlers rely on the form having been shown first.
        /// </summary>
        private void frmNTelaPrincipal_Shown(object sender, EventArgs e)
        {
            IniciaListaPictureBox();
            ListaRealPlayHandle = new List<int>();
        }

        private void EventDesconexaoDVR_Handle(int lLoginID, StringBuilder pchDVRIP, int nDVRPort, IntPtr dwUser)
        {
            Debug.Print("DVR DESCONECTADO");
        }

        /// <summary>
        /// Row clicks on data rows only (RowHandle &gt;= 0). The focused row becomes the selection.
        /// A single left click connects with the extra stream and live images; a single right click
        /// opens the DVR menu.
        /// </summary>
        private void gvDVRs_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    DVRSelecionado = ((PRT_DVRDTO)gvDVRs.GetFocusedRow());

                    if (DVRSelecionado != null)
                    {
                        if (e.Clicks == 1 && e.Button == MouseButtons.Left)
                            ConectarDVR(DVRSelecionado);
                        else
                        if (e.Clicks == 1 && e.Button == MouseButtons.Right)
                            cmsMenu.Show(MousePosition);
                    }
                }
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err);
            }
        }

        /// <summary>
        /// pStreamPrincipal picks REALPLAY_0 instead of REALPLAY_1. When pIniciaImagens is false,
        /// the method only logs in and clears the grid, which is what the menu actions need to get
        /// a valid IDLogin. mreLogado is set only on a successful login.
        /// </summary>
        private void ConectarDVR(PRT_DVRDTO pDVR, bool pStreamPrincipal = false, bool pIniciaImagens = true)
        {

            try
            {
                DesconectarDVR();
                PopulaQuadroPictureBox(1, pbxLoading);

                int err = 0;
                // A return of 0 means the login failed. The error details are then taken from
                // LastOperationInfo and a no-connection background is shown.
                IDLogin = NETClient.NETLogin(pDVR.HostIP, Convert.ToUInt16(pDVR.Porta), pDVR.Usuario, pDVR.Senha, out DeviceInfo, out err);

                if (IDLogin == 0)
                {
                    LimparTlpCameras();
                    var errs = NETClient.LastOperationInfo;
                    Debug.Print(errs.errMessage + " (" + errs.errCode + ") ", "Atenção");
                    tlpCameras.BackgroundImage = Properties.Resources.Sem_Conexao;
                    tlpCameras.BackgroundImageLayout = ImageLayout.Zoom;

                }
                else
                {
                    tlpCameras.BackgroundImage = Properties.Resources.BackGroundCinza1920x1080;
                    Debug.Print("AlarmInPortNum: " + DeviceInfo.byAlarmInPortNum + Environment.NewLine +
                                "AlarmOutPortNum: " + DeviceInfo.byAlarmOutPortNum + Environment.NewLine +
                                "ChanNum: " + DeviceInfo.byChanNum + Environment.NewLine +
                                "DiskNum: " + DeviceInfo.byDiskNum + Environment.NewLine +
                                "DVRType: " + DeviceInfo.byDVRType + Environment.NewLine +
                                "SerialNumber: " + Encoding.ASCII.GetString(DeviceInfo.sSerialNumber) + " " + Environment.NewLine);



                    if (pIniciaImagens)
                    {
                        // The grid size comes from the selected DVR's NumeroDVR when it is
                        // positive, otherwise from the device's channel count. For example,
                        // NumeroDVR 0 with 16 channels gives a 4x4 grid. Streams still start for
                        // every channel up to 36, even those without a cell in the grid.
                        PopulaQuadroPictureBox(DVRSelecionado.NumeroDVR > 0 ? DVRSelecionado.NumeroDVR : DeviceInfo.byChanNum);
                        IniciaImagens(pStreamPrincipal);
                    }                    
                    else
                        LimparTlpCameras();

                    this.mreLogado.Set();
                }
            }
            catch (Exception err)
            {
                tlpCameras.BackgroundImage = Properties.Resources.Sem_Conexao;
                Debug.Print(err.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err);
                XtraMessageBox.Show(err.Message, "Atenção");
            }
        }

        /// <summary>
        /// Sets the progress bar maximum to the channel count and opens one real-play stream per
        /// channel into the window handle of the box with the same index. The bar advances after
        /// each channel. A channel that throws is logged and adds no handle.
        /// </summary>
        private void IniciaImagens(bool pStreamPrincipal = false)
        {
            pbcCameras.Properties.Maximum = (int)DeviceInfo.byChanNum;

            ListaRealPlayHandle.Clear();
            for (int i = 0; i < DeviceInfo.byChanNum; i++)
            {
                pbcCameras.Refresh();
                try
                {
                    if (i >= 0 && i < ListaRealPlay.Count)
                    {
                        var RealPlayHandle = NETClient.NETRealPlayEx(IDLogin, i, pStreamPrincipal ? REALPLAY_TYPE.REALPLAY_0 : REALPLAY_TYPE.REALPLAY_1, ListaRealPlay[i].Handle);
                        ListaRealPlay[i].Tag = i;
                        ListaRealPlayHandle.Add(RealPlayHandle);
                    }
                }
                catch (Exception err)
                {
                    Debug.Print(err.Message);
                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err);
                }
                pbcCameras.EditValue = (i + 1);
                pbcCameras.Refresh();
            }
        }

        /// <summary>
        /// Stops every stored real-play handle, but only while logged in.
        /// </summary>
        private void FinalizaImagens()
        {
            if (IDLogin > 0)
            {
                foreach (var x in ListaRealPlayHandle)
                    NETClient.NETStopRealPlayEx(x);
            }
        }

        /// <summary>
        /// Columns are ceil(sqrt n) and rows are sqrt n rounded half away from zero. For n=16 that
        /// gives 4x4; for n=8 (sqrt 2.83) it gives 3x3; for n=5 (sqrt 2.24) it gives 3 columns by 2
        /// rows. Boxes are added row by row until the cells or the 36 boxes run out. A pFullScreen
        /// box overrides this with a single cell.
        /// </summary>
        private void PopulaQuadroPictureBox(int nCameras, PictureBox pFullScreen = null)
        {
            double raiz = Math.Sqrt(nCameras);

            int QtdeCol = (int)Math.Ceiling(raiz);
            int QtdeRow = (int)Math.Round(raiz, MidpointRounding.AwayFromZero);

            // The panel is hidden while its controls are replaced and is shown again only after
            // the row and column styles are rebuilt.
            tlpCameras.Visible = false;
            tlpCameras.Refresh();
            tlpCameras.Controls.Clear();
            tlpCameras.RowCount = QtdeRow;
            tlpCameras.ColumnCount = QtdeCol;
            tlpCameras.SuspendLayout();
            if (pFullScreen != null)
            {
                tlpCameras.RowCount = 1;
                tlpCameras.ColumnCount = 1;
                tlpCameras.Controls.Add(pFullScreen, 0, 0);
            }
            else
            {
                int contador = 0;
                for (int i = 0; i < QtdeRow; i++)
                {
                    for (int j = 0; j < QtdeCol && contador < ListaRealPlay.Count; j++)
                    {
                        tlpCameras.Controls.Add(ListaRealPlay[contador], j, i);
                        contador++;
                    }
                }
            }
            tlpCameras.ResumeLayout();
            ResizeTableLayoutCameras();
            tlpCameras.Visible = true;
            tlpCameras.Refresh();
        }

        /// <summary>
        /// Uses integer division for equal percentages, so 3 columns get 33 each. Equal percent
        /// values still share the space evenly.
        /// </summary>
        private void ResizeTableLayoutCameras()
        {
            tlpCameras.ColumnStyles.Clear();
            for (int contador = 0; contador < tlpCameras.ColumnCount; contador++)
            {
                tlpCameras.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / tlpCameras.ColumnCount));
            }
            tlpCameras.RowStyles.Clear();
            for (int contador = 0; contador < tlpCameras.RowCount; contador++)
            {
                tlpCameras.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / tlpCameras.RowCount));
            }

        }
        /// <summary>
        /// Resets the grid to one empty cell on the grey background.
        /// </summary>
        private void LimparTlpCameras()
        {
            tlpCameras.Controls.Clear();
            tlpCameras.RowCount = 1;
            tlpCameras.ColumnCount = 1;
            tlpCameras.BackgroundImage = Properties.Resources.BackGroundCinza1920x1080;
            tlpCameras.BackgroundImageLayout = ImageLayout.Stretch;
            tlpCameras.Refresh();
        }
       
        /// <summary>
        /// Resets the progress bar and grid, stops listening and logs out if logged in, then zeroes
        /// IDLogin so later checks treat the form as logged out. Images left in the boxes are
        /// cleared. Errors are only printed.
        /// </summary>
        private void DesconectarDVR()
        {
            try
            {
                pbcCameras.EditValue = 0;
                pbcCameras.Refresh();
                LimparTlpCameras();
                if (IDLogin > 0)
                {
                    NETClient.NETStopListen(IDLogin);
                    NETClient.NETLogout(IDLogin);
                }
                IDLogin = 0;

                ListaRealPlay.ForEach(f =>
                {
                    f.Image = null;
                });
            }
            catch (Exception err)
            {
                Debug.Print(err.Message, "Atenção");
            }
        }

        /// <summary>
        /// Closing the socket ends the receive loop through ObjectDisposedException. SDK cleanup
        /// runs only when this form initialised the SDK.
        /// </summary>
        private void frmNTelaPrincipal_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                server?.Close();
                if (!AbertoPeloGerenciador)
                {
                    NETClient.NETCleanup();
                }
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err);

            }
        }

        /// <summary>
        /// Reconnects the selected DVR using the main stream.
        /// </summary>
        private void tsmStreamPrincipal_Click(object sender, EventArgs e)
        {
            try
            {
                ConectarDVR(DVRSelecionado, true);
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err);
            }
        }

        private void tsmStreamExtra_Click(object sender, EventArgs e)
        {
            try
            {
                // Reconnects the selected DVR with the default extra stream.
                ConectarDVR(DVRSelecionado);
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err);
            }
        }

        /// <summary>
        /// Logs in without live images. The recordings dialog opens with the login handle and
        /// channel count only if the login set mreLogado within five seconds.
        /// </summary>
        private void tsmBuscarGravacoes_Click(object sender, EventArgs e)
        {
            try
            {
                this.mreLogado.Reset();
                ConectarDVR(DVRSelecionado, false, false);
                if (this.mreLogado.WaitOne(TimeSpan.FromSeconds(5)))
                {
                    using (frmNGravacao gravacao = new frmNGravacao(DVRSelecionado, IDLogin, DeviceInfo.byChanNum))
                    {
                        gravacao.ShowDialog();
                    }
                }

            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err);
            }
        }

        /// <summary>
        /// Allowed only when the current process name contains "Gerenciamento"; after a login-only
        /// connect it opens the DVR info dialog with the login handle.
        /// </summary>
        private void tsmStatusDVR_Click(object sender, EventArgs e)
        {
            try
            {
                if (Process.GetCurrentProcess().ProcessName.Contains("Gerenciamento"))
                {
                    mreLogado.Reset();
                    ConectarDVR(DVRSelecionado, false, false);
                    if (mreLogado.WaitOne(TimeSpan.FromSeconds(5)))
                    {
                        using (frmNInfoDVR frmInfoDVR = new frmNInfoDVR(DVRSelecionado, IDLogin))
                        {
                            frmInfoDVR.ShowDialog();
                        }
                    }
                }
                else
                    XtraMessageBox.Show("Usuário não tem permissão para acessar!");
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err);
            }
        }

        private void frmNTelaPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.F5)
                {
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err);
            }
        }

        private void tsmPaginaWeb_Click(object sender, EventArgs e)
        {
            try
            {
                if (Process.GetCurrentProcess().ProcessName.Contains("Gerenciamento"))
                {
                    // The URL is built from the host and web port, with any double quotes removed
                    // before it is quoted as the argument to IExplore.exe.
                    string url = @"http://" + DVRSelecionado.HostIP + ":" + DVRSelecionado.PortaWeb + "/";
                    Process.Start("IExplore.exe", "\"" + url.Replace("\"", "") + "\"");
                }
                else
                    XtraMessageBox.Show("Usuário não tem permissão para acessar!");
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err);
            }
        }

        private void tsmImgReconhecimentoFacial_Click(object sender, EventArgs e)
        {
            try
            {
                // Snapshots go to Desktop\Temp\<client code>\Capture\, and CreateDirectory also
                // creates any missing parent folders.
                var Arquivo = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\Temp\\" + DVRSelecionado.CodigoCliente + "\\Capture\\";
                if (!System.IO.Directory.Exists(Arquivo))
                    System.IO.Directory.CreateDirectory(Arquivo);

                // The real-play handle stored in the menu's Tag by Item_MouseClick serves both as
                // the capture source and as the start of the file name, as "<handle> -
                // yyyyMMddHHmmss.jpeg".
                var started = NETClient.NETCapturePicture((int)cmsMenuImagem.Tag, Arquivo + cmsMenuImagem.Tag + " - " + DateTime.Now.ToString("yyyyMMddHHmmss") + ".jpeg");
                if (started)
                {
                }
            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err);
            }
        }

        /// <summary>
        /// Stops any earlier playback and the live view of the right-clicked channel, then plays
        /// back the last minute on canalMenu inside that channel's box. inicio and fim are kept so
        /// the download item can reuse the same range. A new playback handle is stored only when
        /// the call returns nonzero.
        /// </summary>
        private void tsmImgMenos5Segundos_Click(object sender, EventArgs e)
        {

            if (playback > 0)
            {
                NETClient.NETStopDownload(playback);
                NETClient.NETStopRealPlay(playback);
            }
            NETClient.NETStopRealPlay((int)cmsMenuImagem.Tag);
            inicio = DateTime.Now.AddMinutes(-1);
            fim = DateTime.Now;
            int retorno = NETClient.NETPlayBackByTime(IDLogin, canalMenu, inicio, fim, ListaRealPlay[canalMenu].Handle, downCallBack, IntPtr.Zero);
            if (retorno != 0)
            {
                playback = retorno;
            }
        }

        private void tsmImgMenos10Segundos_Click(object sender, EventArgs e)
        {
            if (playback > 0)
            {
                NETClient.NETStopDownload(playback);
                NETClient.NETStopRealPlay(playback);
            }
            NETClient.NETStopRealPlay((int)cmsMenuImagem.Tag);

            // Same flow as the previous item, with a range covering the last three minutes.
            inicio = DateTime.Now.AddMinutes(-3);
            fim = DateTime.Now;
            int retorno = NETClient.NETPlayBackByTime(IDLogin, canalMenu, inicio, fim, ListaRealPlay[canalMenu].Handle, downCallBack, IntPtr.Zero);
            if (retorno != 0)
            {
                playback = retorno;
            }
        }

        private void tsmImgMenos30Segundos_Click(object sender, EventArgs e)
        {
            if (playback > 0)
            {
                NETClient.NETStopDownload(playback);
                NETClient.NETStopRealPlay(playback);
            }
            NETClient.NETStopRealPlay((int)cmsMenuImagem.Tag);

            // Same flow again, with a range covering the last five minutes.
            inicio = DateTime.Now.AddMinutes(-5);
            fim = DateTime.Now;
            var retorno = NETClient.NETPlayBackByTime(IDLogin, canalMenu, inicio, fim, ListaRealPlay[canalMenu].Handle, downCallBack, IntPtr.Zero);
            if (retorno != 0)
            {
                playback = retorno;
            }
        }

        private void tsmImgMenos1Minuto_Click(object sender, EventArgs e)
        {
            // Recordings go to Desktop\Temp\<client code>\Gravacao\ as a timestamped .dav file.
            var Arquivo = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\Temp\\" + DVRSelecionado.CodigoCliente + "\\Gravacao\\";
            if (!System.IO.Directory.Exists(Arquivo))
                System.IO.Directory.CreateDirectory(Arquivo);

            // The time range is whatever the last playback item set in inicio and fim, or the
            // form's creation time for both if no playback has run yet.
            var teste = NETClient.NETDownloadByTime(IDLogin, 0, 0,
                                                    inicio,
                                                    fim,
                                                    Arquivo + DateTime.Now.ToString("yyyyMMddHHmmss") + ".dav",
                                                    downTimeCallBack, IntPtr.Zero);
            if (teste != 0)
            {
            }
        }

        private void DownLoadPosCallBack(int lPlayHandle, uint dwTotalSize, uint dwDownLoadSize, IntPtr dwUser)
        {
        }

        /// <summary>
        /// Progress callback for NETDownloadByTime, kept alive through downTimeCallBack.
        /// </summary>
        private void TimeDownloadPosCallBack(int lPlayHandle, int dwTotalSize, int dwDownLoadSize, int index, NET_RECORDFILE_INFO recordfileinfo, IntPtr dwUser)
        {
            try
            {

            }
            catch (Exception err)
            {
                Debug.Print(err.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err);
            }
        }

        /// <summary>
        /// Same flow as tsmBuscarGravacoes_Click, but without a try/catch, so an exception here
        /// reaches the application's handler.
        /// </summary>
        private void tsmBuscarGravacao_Click(object sender, EventArgs e)
        {
            mreLogado.Reset();
            ConectarDVR(DVRSelecionado, false, false);
            if (mreLogado.WaitOne(TimeSpan.FromSeconds(5)))
            {
                using (frmNGravacao gravacao = new frmNGravacao(DVRSelecionado, IDLogin, DeviceInfo.byChanNum))
                {
                    gravacao.ShowDialog();
                }
            }
        }
    }
}
