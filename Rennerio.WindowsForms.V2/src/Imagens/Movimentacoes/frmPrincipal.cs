using Rennerio.Classes;
using NetSDKCS;
using Rennerio.Negocios.Base;
using Rennerio.Negocios.SelbeLia.Movimentacoes;
using Rennerio.View.SelbeLia.Movimentacoes;
using DevExpress.XtraEditors;
using HikivisionDVR;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using Rennerio.WindowsForms.V2.Properties;
using System.Data;
using System.Threading;
using System.Drawing.Imaging;

namespace Rennerio.WindowsForms.V2.Imagens.Movimentacoes
{
    public partial class frmPrincipal : Form, ITelaPrincipalView
    {
        #region Constructors

        /// <summary>
        /// Builds the designer controls, then asks the business object, which gets this form as its
        /// view, for the client list and then the DVR list. CarregarDVR and CarregarDVRHiki look up
        /// listaDeCliente to build the title, so clients have to be set before any DVR is opened.
        /// </summary>
        public frmPrincipal()
        {
            InitializeComponent();
            // Takes the top-left corner of the working area of the last screen in
            // Screen.AllScreens. On a single monitor that screen is the primary one.
            Location = Screen.AllScreens.ToList().LastOrDefault().WorkingArea.Location;

            _negocios = new TelaPrincipalNegocios(this);
            _negocios.RetornaListaCliente();
            _negocios.RetornaListaDVR();

        }


        #endregion

        #region Properties

        /// <summary>
        /// The getter returns the same list that MensagemRecebidaSocket searches. The setter stores
        /// the list and rebinds the grid. gvDVRs groups by its first sort column (GroupCount 1,
        /// which is CodigoCliente), so ExpandAllGroups is needed to show the DVR rows without the
        /// user opening each group.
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
        /// Write-only. It rebuilds the items of the checked-combo editor used by the CodigoCliente
        /// column, so client codes in the grid show as names. Each item's value is Codigo, and its
        /// text is RazaoSocial when that is non-blank after Trim, otherwise NomeFantasia, followed
        /// by " - " and the code. For example, Codigo 12 with a blank RazaoSocial and NomeFantasia
        /// "Loja" gives "Loja - 12". A null or empty list just leaves the editor with no items.
        /// </summary>
        public List<PRT_ClienteDTO> ListaDeCliente 
        { 
            set
            { 
                listaDeCliente = value;
                repositoryItemClientes.Items.Clear();

                if (value != null && value.Count > 0)
                {
                    repositoryItemClientes.Items.AddRange(value.Select(s => new DevExpress.XtraEditors.Controls.CheckedListBoxItem(s.Codigo, (s.RazaoSocial.Trim().Length > 0 ? s.RazaoSocial : s.NomeFantasia) + " - " + s.Codigo)).ToArray());
                }
            } 
        }

        #endregion

        #region Atributos

        private string str;
        /// <summary>
        /// The DVR opened most recently by CarregarDVR or CarregarDVRHiki. The double-click and
        /// context-menu handlers read its Marca and connection data.
        /// </summary>
        private PRT_DVRDTO DVRSelecionado = null;
        /// <summary>
        /// Holds the pTipoVisualizacao passed to the open methods ("PADRAO" by default). The
        /// main-cameras branch of AbrirCameras overwrites it with "PRINCIPAIS".
        /// </summary>
        private string TipoVisuzalicao = "";

        /// <summary>
        /// NETClient session handle. IntPtr.Zero means no session. Every open path logs out a
        /// non-zero handle and resets it to zero before logging in again.
        /// </summary>
        private IntPtr m_LoginID = IntPtr.Zero;

        private IntPtr m_RealPlayID = IntPtr.Zero;

        private uint m_SnapSerialNum = 1;

        private bool m_IsInSave = false;

        /// <summary>
        /// Filled by the NETClient login. Its nChanNum sets how many channels are shown in
        /// all-cameras mode and is passed to the recording dialog.
        /// </summary>
        private NET_DEVICEINFO_Ex m_DeviceInfo;

        /// <summary>
        /// Filled by NET_DVR_Login_V30. byChanNum decides how many tiles AbrirCamerasHiki lays out
        /// and opens.
        /// </summary>
        private HikivisionDVR.CHCNetSDK.NET_DVR_DEVICEINFO_V30 DeviceInfo;
        public HikivisionDVR.CHCNetSDK.NET_DVR_PTZPOS m_struPtzCfg;

        private int SpeedValue = 4;
        private const int MaxSpeed = 8;
        private const int MinSpeed = 1;

        private TelaPrincipalNegocios _negocios { get; set; }

        private List<PRT_DVRDTO> _listaDVRS;
        private List<PRT_ClienteDTO> listaDeCliente;
        private const int m_WaitTime = 5000;
        private const int SyncFileSize = 6164480;

        /// <summary>
        /// Native code keeps pointers to these delegates. Holding them in static fields keeps them
        /// reachable for the garbage collector for as long as the process runs, not just during the
        /// call that registered them.
        /// </summary>
        private static fDisConnectCallBack m_DisConnectCallBack;
        private static fHaveReConnectCallBack m_ReConnectCallBack;
        private static fRealDataCallBackEx2 m_RealDataCallBackEx2;
        private static fSnapRevCallBack m_SnapRevCallBack;
        /// <summary>
        /// Main cameras that the business layer returns for the open DVR. A null or empty list
        /// makes the open methods fall back to showing every channel.
        /// </summary>
        private List<PRT_CameraPrincipalDTO> cameras = null;
        /// <summary>
        /// Stream handles, added in the same order the tiles are opened. Every teardown clears the
        /// list, and its count is what CarregarDVR and Item_DoubleClick use to decide whether
        /// streams are open.
        /// </summary>
        private List<IntPtr> ListaRealPlayHandle;
        /// <summary>
        /// The 36 tiles built once in IniciaListaPictureBox. PopulaQuadroPictureBox reuses them for
        /// every layout, so tile positions and their Tags keep the same meaning across reloads.
        /// </summary>
        private List<PictureBox> ListaRealPlay;

        /// <summary>
        /// Created only once, on the first AbrirCamerasHiki call, and kept in a field like the
        /// static delegates above.
        /// </summary>
        HikivisionDVR.CHCNetSDK.REALDATACALLBACK RealData = null;

        private uint iLastErr = 0;
        /// <summary>
        /// CHCNetSDK login id. -1 means not logged in, and the teardown code resets it to -1 after
        /// NET_DVR_Logout.
        /// </summary>
        private int m_lUserID = -1;
        private bool m_bInitSDK = false;
        /// <summary>
        /// CHCNetSDK preview state. -1 means none. AbrirCamerasHiki leaves the last preview handle
        /// here, and Item_DoubleClick overwrites it with the number of open handles. The teardown
        /// loops use it as an upper bound.
        /// </summary>
        private int m_lRealHandle = -1;

        /// <summary>
        /// The last raw UDP message. MensagemRecebidaSocket compares against it to drop repeated
        /// selection commands.
        /// </summary>
        private string ultimoRecebido = "";

        /// <summary>
        /// Destination for snapshot images sent by SetPrint.
        /// </summary>
        private IPEndPoint SelbeLiaEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 7052);
        private ManualResetEvent mreLogado = new ManualResetEvent(false);

        #endregion

        #region Eventos

        /// <summary>
        /// Shows Application.ProductVersion in place of the version text from the designer. SDK
        /// setup runs on a separate lowest-priority thread so the form is not held up while
        /// NETClient initialises, and any exception there is swallowed. The UDP listener is started
        /// after the thread is launched, without waiting for it to finish.
        /// </summary>
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            lblVersao.Text = string.Format("Versão: {0}", Application.ProductVersion);
            var t = new System.Threading.Thread((object data) =>
            {
                m_DisConnectCallBack = new fDisConnectCallBack(DisConnectCallBack);
                m_ReConnectCallBack = new fHaveReConnectCallBack(ReConnectCallBack);
                m_RealDataCallBackEx2 = new fRealDataCallBackEx2(RealDataCallBackEx);
                m_SnapRevCallBack = new fSnapRevCallBack(SnapRevCallBack);
                try
                {
                    // Registers the disconnect callback at init, then the reconnect callback and
                    // the snapshot-received callback. The reconnect and snapshot callbacks are the
                    // ones later reached through SnapPictureEx and automatic reconnects.
                    NETClient.Init(m_DisConnectCallBack, IntPtr.Zero);
                    NETClient.SetAutoReconnect(m_ReConnectCallBack, IntPtr.Zero);
                    NETClient.SetSnapRevCallBack(m_SnapRevCallBack, IntPtr.Zero);
                }
                catch (Exception) { }
            });
            t.Priority = System.Threading.ThreadPriority.Lowest;
            t.Start();

            InicializaSocket();
        }

        /// <summary>
        /// Binds to loopback port 7650, so only local processes can send commands. It then posts
        /// the first receive, which ReceiveCallback keeps renewing. If the bind fails, for example
        /// because the port is taken, the message goes only to the console and the form runs
        /// without a listener.
        /// </summary>
        private void InicializaSocket()
        {
            try
            {
                receivingUdpClient = new UdpClient(new IPEndPoint(IPAddress.Loopback, 7650));
                receivingUdpClient.BeginReceive(new AsyncCallback(ReceiveCallback), receivingUdpClient);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Passed by ref to EndReceive, which overwrites it with the sender of each datagram.
        /// </summary>
        IPEndPoint recEP = new IPEndPoint(IPAddress.Any, 0);
        UdpClient receivingUdpClient;

        /// <summary>
        /// Runs on a thread-pool thread each time a datagram arrives. The payload goes to the UI
        /// thread without waiting for it to be handled, and a new receive is posted, so at most one
        /// receive is pending at a time. Closing the client in OnClosed makes EndReceive throw
        /// ObjectDisposedException, and returning there is what ends the loop.
        /// </summary>
        private void ReceiveCallback(IAsyncResult result)
        {
            UdpClient receivingUdpClient = (UdpClient)result.AsyncState;

            try
            {
                byte[] receiveBytes = ((UdpClient)result.AsyncState).EndReceive(result, ref recEP);

                // BeginInvoke hops onto the UI thread, so MensagemRecebidaSocket can touch
                // controls.
                if (receiveBytes.Length != 0)
                    this.BeginInvoke(new Action(() => MensagemRecebidaSocket(receiveBytes)));
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }


            // Reached after a datagram and after any error other than disposal, so an empty or bad
            // message does not stop listening.
            receivingUdpClient.BeginReceive(new AsyncCallback(ReceiveCallback), receivingUdpClient);
        }

        /// <summary>
        /// Set from every UDP message. CarregarDVR passes them to the zone lookup, and
        /// AbrirCamerasFiltro resets them to 0 once it uses them, so later row clicks look up
        /// extension 0 and client 0.
        /// </summary>
        private int Ramal = 0;
        private int CodigoCliente2 = 0;
        /// <summary>
        /// Parses a fixed-width ASCII command: chars 0–1 are the DVR count, 2–6 the client code,
        /// 7–16 the extension, 17–18 the view flag and 19–20 the channel. For example, "02" +
        /// "00042" + "0000001234" + "01" + "03" gives count 2, client 42, extension 1234, flag 1
        /// and channel 3, which asks for a snapshot of channel 3. A message shorter than 21 chars
        /// makes Substring throw. The outer catch handles that, and ultimoRecebido is then left
        /// unchanged.
        /// </summary>
        private void MensagemRecebidaSocket(byte[] pBuffer)
        {
            try
            {
                int Visualizar = 0, CodigoCliente = 0, canal = 0;
                string receiveString = Encoding.ASCII.GetString(pBuffer);
                
                Int32.TryParse(receiveString.Substring(2,5), out CodigoCliente2);
                Int32.TryParse(receiveString.Substring(7, 10), out Ramal);
                Int32.TryParse(receiveString.Substring(17, 2), out Visualizar);
                Int32.TryParse(receiveString.Substring(19, 2), out canal);
                // An identical repeat of the previous message is ignored, unless it asks for a
                // snapshot, so snapshots can be requested again with the same text.
                if (receiveString != ultimoRecebido || Visualizar == 1)
                {
                    if (Int32.TryParse(receiveString.Substring(2, 5), out CodigoCliente))
                    {
                        int QtdDVRS = 0;
                        if (Int32.TryParse(receiveString.Substring(0,2), out QtdDVRS))
                        {
                            try
                            {
                                PRT_DVRDTO DVRSelecionar = null;

                                // DVRs of the client in the order of the bound list, not the
                                // grid's sort order. If the count field is above 1 and the client
                                // has two or more DVRs, the second one is taken; otherwise the
                                // first. For example, count 2 with three DVRs picks index 1.
                                List<PRT_DVRDTO> lstDvrs = ListaDeDVR.Where(w => w.CodigoCliente == CodigoCliente).ToList();

                                if (lstDvrs != null && lstDvrs.Count > 0)
                                {                                                                       
                                    if (lstDvrs.Count > 1 && QtdDVRS > 1)
                                        DVRSelecionar = lstDvrs[1];
                                    else
                                        DVRSelecionar = lstDvrs[0];
                                }

                                if (DVRSelecionar != null)
                                {
                                    // A snapshot uses whichever session is open at the moment
                                    // (m_LoginID or m_lUserID). DVRSelecionar only chooses which
                                    // SDK call to make; nothing here logs into it.
                                    if (Visualizar == 1)
                                    {
                                        if (DVRSelecionar.Marca == "Intelbras" || DVRSelecionar.Marca == "INTELBRAS")
                                            PrintIntelbras(canal);
                                        else
                                            Print(canal);//Hikivision
                                    }
                                    else
                                        InvokeGUIThread(() =>
                                        {
                                            // Moves the binding position to the chosen DVR so the
                                            // grid focuses it, then calls the row-click handler
                                            // with a one-click left-button event. This way the
                                            // same open path as a user click runs. The handler
                                            // reads the focused row and only checks that the row
                                            // handle is not negative. This code already runs on
                                            // the UI thread, so Invoke here runs the action
                                            // directly.
                                            BSDVRDTO.Position = BSDVRDTO.IndexOf(DVRSelecionar);
                                            gvDVRs.SelectRow(BSDVRDTO.Position);
                                            gvDVRs_RowClick(null, new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(new DevExpress.Utils.DXMouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 0, 0, 0), BSDVRDTO.Position));
                                        });
                                }
                                else
                                {
                                    // The client has no DVR in the list. Only a NETClient session
                                    // with open streams is torn down: streams stopped, tiles
                                    // blanked, logout. A CHCNetSDK session is left running.
                                    if (m_LoginID != IntPtr.Zero)
                                    {
                                        if (ListaRealPlayHandle.Count > 0)
                                        {
                                            InvokeGUIThread(() =>
                                            {
                                                foreach (var item in ListaRealPlayHandle)
                                                {
                                                     NETClient.StopRealPlay(item);
                                                }
                                                foreach (PictureBox p in ListaRealPlay)
                                                {
                                                    p.Image = null;
                                                    p.Refresh();
                                                }
                                                ListaRealPlayHandle.Clear();
                                                
                                                 bool iRetVal = NETClient.Logout(m_LoginID);
                                                if (!iRetVal)
                                                    XtraMessageBox.Show(this, NETClient.GetLastError(), "Erro ao fechar conexão.");

                                                m_LoginID = IntPtr.Zero;
                                            });
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                            }
                        }
                    }
                }

                ultimoRecebido = receiveString;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Invoke waits until the action finishes on the UI thread. Called from that thread, it
        /// runs the action at once.
        /// </summary>
        private void InvokeGUIThread(Action action)
        {
            this.Invoke(action);
        }

        /// <summary>
        /// The SDK calls this from its own thread. BeginInvoke moves the title change onto the UI
        /// thread without blocking the SDK.
        /// </summary>
        private void DisConnectCallBack(IntPtr lLoginID, IntPtr pchDVRIP, Int32 nDVRPort, IntPtr dwUser)
        {
            this.BeginInvoke(new Action(UpdateDisConnectUI));
        }

        private void UpdateDisConnectUI()
        {
            this.Text = "IMAGEM DESCONECTADO";
        }

        /// <summary>
        /// Same pattern as the disconnect callback; sets the title to the fixed literal in
        /// UpdateReConnectUI.
        /// </summary>
        private void ReConnectCallBack(IntPtr lLoginID, IntPtr pchDVRIP, Int32 nDVRPort, IntPtr dwUser)
        {
            this.BeginInvoke(new Action(UpdateReConnectUI));
        }
        private void UpdateReConnectUI()
        {
            this.Text = "RealPlayAndPTZDemo(实时预览与云台Demo) --- Online(在线)";
        }

        /// <summary>
        /// Registered as the raw-data callback for NETClient streams. The body is empty, so the
        /// data is dropped, and the picture still reaches the screen because the SDK draws into the
        /// tile's window handle.
        /// </summary>
        private void RealDataCallBackEx(IntPtr lRealHandle, uint dwDataType, IntPtr pBuffer, uint dwBufSize, IntPtr param, IntPtr dwUser)
        {
        }

        /// <summary>
        /// NETClient calls this on its own thread when a SnapPictureEx result arrives. The capture
        /// folder under the base directory is created on first use. Only EncodeType 10 is written,
        /// as async{CmdSerial}.jpg. SendPrintIntelbras reads async0.jpg, so the snapshot it
        /// forwards is the one with CmdSerial 0.
        /// </summary>
        private void SnapRevCallBack(IntPtr lLoginID, IntPtr pBuf, UInt32 RevLen, UInt32 EncodeType, UInt32 CmdSerial, IntPtr dwUser)
        {
            string pathcapture = AppDomain.CurrentDomain.BaseDirectory + "capture";

            if (!System.IO.Directory.Exists(pathcapture))
            {
                System.IO.Directory.CreateDirectory(pathcapture);
            }

            if (EncodeType == 10)
            {
                string filename = "async" + CmdSerial.ToString()+ ".jpg";
                String str = pathcapture + "\\"+filename;
                byte[] bytePic = new byte[RevLen];
                System.Runtime.InteropServices.Marshal.Copy(pBuf, bytePic, 0, (int)RevLen);
                // Create truncates any existing file, so no old tail bytes remain.
                using (FileStream writer = new FileStream(str, FileMode.Create))
                {
                    writer.Write(bytePic, 0, (int)RevLen);
                    writer.Flush();
                    // Closes the file before SendPrintIntelbras opens it again, instead of waiting
                    // for the end of the using block.
                    writer.Dispose();
                    SendPrintIntelbras();
                }              
            }
        }

        /// <summary>
        /// Opens a DVR through NETClient. Both buttons are disabled first and stay disabled on any
        /// early return. It stops any CHCNetSDK previews and logs out, then ends any NETClient
        /// session. Next it records the selection, sets the title, loads the main cameras, parses
        /// the port and logs in. Last, it opens either the zone's four cameras or the normal
        /// layout.
        /// </summary>
        private void CarregarDVR(PRT_DVRDTO pDVR, bool pStreamExtra = true, bool pExibirTodasCam = false, string pTipoVisualizacao = "PADRAO")
        {
  
            btnTodasAsCameras.Enabled = false;
            btnPadrao.Enabled = false;

            if (m_lRealHandle > -1)
            {
                pbcCameras.Position = 0;
                pbcCameras.Properties.Maximum = m_lRealHandle;
                // With a single handle open (the full-screen case), the count comes from
                // m_lRealHandle; otherwise from the handle list. The loop runs i from 0 to qtd
                // inclusive and passes i itself as the CHCNetSDK preview handle. The stop calls
                // are not awaited, so tiles are blanked while the stops may still be running on
                // the thread pool.
                int qtd = ListaRealPlayHandle.Count == 1 ? m_lRealHandle : ListaRealPlayHandle.Count;
               
                for (int i = 0; i <= qtd; i++)
                {
                    StopRealPlayAsync(i);
                    Debug.Print("StopRealPlay - " + i.ToString());
                    pbcCameras.Position++;
                    pbcCameras.Refresh();
                    ListaRealPlay[i].Image = null;
                    ListaRealPlay[i].Refresh();
                }

                ListaRealPlayHandle.Clear();
                HikivisionDVR.CHCNetSDK.NET_DVR_Logout(m_lUserID);
                m_lUserID = -1;
                m_lRealHandle = -1;
            }

            if (m_LoginID != IntPtr.Zero)
            {
                if (ListaRealPlayHandle.Count > 0)
                {
                    foreach (var item in ListaRealPlayHandle)
                    {
                        NETClient.StopRealPlay(item);
                    }
                    foreach (PictureBox p in ListaRealPlay)
                    {
                        p.Image = null;
                        p.Refresh();
                    }
                }

                ListaRealPlayHandle.Clear();

                bool iRetVal = NETClient.Logout(m_LoginID);
                if (!iRetVal)
                    XtraMessageBox.Show(this, NETClient.GetLastError(), "Erro ao fechar conexão.");

                m_LoginID = IntPtr.Zero;
            }

            DVRSelecionado = pDVR;
            TipoVisuzalicao = pTipoVisualizacao;

            if (pDVR != null && pDVR.Codigo > 0)
            {
                // Looks up the client by code. SingleOrDefault throws if two clients share a code,
                // and a missing client gives null, so reading RazaoSocial throws. Callers catch
                // and log either case.
                lblTituloCliente.Text = " " + listaDeCliente.Where(w => w.Codigo == pDVR.CodigoCliente).SingleOrDefault().RazaoSocial + " - " + pDVR.Descricao + " ";
                lblTituloCliente.Refresh();

                cameras = _negocios.RetornaListaCamerasPrincipais(pDVR);

                ushort nport = 0;
                try
                {
                    // A non-numeric port or one above 65535 throws. The user gets a message, and
                    // the method returns with no session and both buttons disabled.
                    nport = Convert.ToUInt16(pDVR.Porta);
                }
                catch
                {
                    XtraMessageBox.Show(this, "Erro na porta do DVR!", "Atenção");
                    return;
                }

                m_DeviceInfo = new NET_DEVICEINFO_Ex();
                // Tries the high-security login first. Only when the SDK's error text matches
                // exactly this string does it retry with the plain login. Any other failure falls
                // through to the error box.
                m_LoginID = NETClient.LoginWithHighLevelSecurity(pDVR.HostIP, nport, pDVR.Usuario, pDVR.Senha, EM_LOGIN_SPAC_CAP_TYPE.TCP, IntPtr.Zero, ref m_DeviceInfo);

                if (m_LoginID == IntPtr.Zero)
                {
                    string error = NETClient.GetLastError();
                    if (error == "device not support high level security login")
                    {
                        m_LoginID = NETClient.Login(pDVR.HostIP, nport, pDVR.Usuario, pDVR.Senha, EM_LOGIN_SPAC_CAP_TYPE.TCP, IntPtr.Zero, ref m_DeviceInfo);
                    }
                }
                if (m_LoginID != IntPtr.Zero)
                {
                    btnTodasAsCameras.Enabled = pExibirTodasCam;
                    // The buttons follow the call: the defaults (true, false) leave PADRÃO
                    // disabled, the all-cameras button (true, true) enables it, and the menu
                    // reloads (false, false) enable it too.
                    btnPadrao.Enabled = !pStreamExtra || pExibirTodasCam ? true : false;

                    pbcCameras.Position = 0;

                    // Uses the extension and client from the last UDP message. After a plain row
                    // click these are normally 0, and a null result takes the normal camera
                    // layout.
                    PRT_ZonaAtendimentoDTO dtoZonaAtendimento = _negocios.RetornaZonaAtendimento(Ramal.ToString(), CodigoCliente2);

                    if (dtoZonaAtendimento == null)
                        AbrirCameras(pExibirTodasCam, cameras, EM_RealPlayType.CAPTURE);
                    else
                        AbrirCamerasFiltro(pExibirTodasCam, cameras, EM_RealPlayType.CAPTURE, Ramal.ToString(), CodigoCliente2);
                }
                else
                    XtraMessageBox.Show(this, NETClient.GetLastError(), "Erro ao efetuar login no DVR.");
            }
        }

        /// <summary>
        /// Opens a DVR through CHCNetSDK. Both buttons are disabled first. It ends any NETClient
        /// session, stops CHCNetSDK previews, logs out and calls Cleanup. Then it calls
        /// NET_DVR_Init again, logs in and opens the tiles. The zone is looked up but does not
        /// change the layout. Any exception is logged rather than shown.
        /// </summary>
        private void CarregarDVRHiki(PRT_DVRDTO pDVR, bool pStreamExtra = true, bool pExibirTodasCam = false, string pTipoVisualizacao = "PADRAO")
        {
            try
            {
                btnTodasAsCameras.Enabled = false;
                btnPadrao.Enabled = false;

                if (m_LoginID != IntPtr.Zero)
                {
                    if (ListaRealPlayHandle.Count > 0)
                    {
                        foreach (var item in ListaRealPlayHandle)
                        {
                            NETClient.StopRealPlay(item);
                        }
                        foreach (PictureBox p in ListaRealPlay)
                        {
                            p.Image = null;
                            p.Refresh();
                        }
                    }

                    ListaRealPlayHandle.Clear();

                    bool iRetVal = NETClient.Logout(m_LoginID);
                    if (!iRetVal)
                        XtraMessageBox.Show(this, NETClient.GetLastError(), "Erro ao fechar conexão.");

                    m_LoginID = IntPtr.Zero;
                }

                // -1 also passes this test, so the first open still runs the logout and Cleanup.
                // The loop then runs zero times, because 0 <= -1 is false.
                if (m_lRealHandle != 0)
                {
                    pbcCameras.Position = 0;
                    pbcCameras.Properties.Maximum = m_lRealHandle;
                    for (int i = 0; i <= m_lRealHandle; i++)
                    {

                        StopRealPlayAsync(i);

                        Debug.Print("StopRealPlay - " + i.ToString());
                        pbcCameras.Position++;
                        pbcCameras.Refresh();
                        ListaRealPlay[i].Image = null;
                        ListaRealPlay[i].Refresh();
                    }

                    if (m_lUserID != -1)
                    {
                         HikivisionDVR.CHCNetSDK.NET_DVR_Logout(m_lUserID);
                        m_lUserID = -1;
                    }

                         HikivisionDVR.CHCNetSDK.NET_DVR_Cleanup();
                    m_lRealHandle = -1;
                    m_lUserID = -1;
                }

               // Init runs on every open, after the Cleanup above. If it fails, the method returns
               // with both buttons disabled.
               m_bInitSDK =  HikivisionDVR.CHCNetSDK.NET_DVR_Init();
                if (!m_bInitSDK)
                {
                    XtraMessageBox.Show("NET_DVR_Init error!");
                    return;
                }

                // Writes SDK logs to a fixed folder on drive C.
                HikivisionDVR.CHCNetSDK.NET_DVR_SetLogToFile(3, "C:\\SdkLog\\", true);

                DVRSelecionado = pDVR;
                TipoVisuzalicao = pTipoVisualizacao;

                if (pDVR != null && pDVR.Codigo > 0)
                {
                    lblTituloCliente.Text = " " + listaDeCliente.Where(w => w.Codigo == pDVR.CodigoCliente).SingleOrDefault().RazaoSocial + " - " + pDVR.Descricao + " ";
                    lblTituloCliente.Refresh();

                    cameras = _negocios.RetornaListaCamerasPrincipais(pDVR);

                    ushort nport = 0;
                    try
                    {
                        nport = Convert.ToUInt16(pDVR.Porta);
                    }
                    catch
                    {
                        XtraMessageBox.Show(this, "Erro na porta do DVR!", "Atenção");
                        return;
                    }

                    DeviceInfo = new HikivisionDVR.CHCNetSDK.NET_DVR_DEVICEINFO_V30();
                    m_lUserID = HikivisionDVR.CHCNetSDK.NET_DVR_Login_V30(pDVR.HostIP, nport, pDVR.Usuario, pDVR.Senha, ref DeviceInfo);

                    // The V30 login returns a negative id on failure. The SDK error code is
                    // captured here so the message box further down can show it.
                    if (m_lUserID < 0)
                    {
                        iLastErr = HikivisionDVR.CHCNetSDK.NET_DVR_GetLastError();
                    }

                    if (m_lUserID >= 0)
                    {
                        btnTodasAsCameras.Enabled = pExibirTodasCam;
                        btnPadrao.Enabled = !pStreamExtra || pExibirTodasCam ? true : false;

                        pbcCameras.Position = 0;

                        PRT_ZonaAtendimentoDTO dtoZonaAtendimento = _negocios.RetornaZonaAtendimento(Ramal.ToString(), CodigoCliente2);

                        AbrirCamerasHiki(pExibirTodasCam, cameras);
                    }
                    else
                        XtraMessageBox.Show(this, iLastErr.ToString(), "Erro ao efetuar login no DVR.");
                }
            }
            catch (Exception ex) {

                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Three layouts. First: not all-cameras and no main cameras, so NumeroDVR tiles showing
        /// channels 0 to n-1; this branch also turns the all-cameras button on and PADRÃO off.
        /// Second: all-cameras, so m_DeviceInfo.nChanNum channels. Third: main cameras only. Each
        /// tile's Tag gets the 0-based channel it shows, and Item_DoubleClick reopens that channel.
        /// A failed open leaves the tile's Tag at its index. ListaRealPlay holds 36 tiles, so a
        /// count above 36 throws ArgumentOutOfRangeException.
        /// </summary>
        private void AbrirCameras(bool pExibirTodasCam, List<PRT_CameraPrincipalDTO> pCameras, EM_RealPlayType pType)
        {
            if (!pExibirTodasCam && (pCameras == null || pCameras.Count <= 0))
            {
                int qtdCameras = DVRSelecionado.NumeroDVR;
                pbcCameras.Properties.Maximum = qtdCameras;

                PopulaQuadroPictureBox(qtdCameras);

                for (int i = 0; i < qtdCameras; i++)
                {
                    IntPtr rtPlay = NETClient.RealPlay(m_LoginID, i, ListaRealPlay[i].Handle, pType);
                    ListaRealPlayHandle.Add(rtPlay);
                    if (IntPtr.Zero == rtPlay)
                    {
                        ListaRealPlay[i].Image = null;
                    }
                    else
                        ListaRealPlay[i].Tag = i;

                    pbcCameras.Position++;
                    pbcCameras.Refresh();
                }

                btnTodasAsCameras.Enabled = !pExibirTodasCam ? true : false;
                btnPadrao.Enabled = pExibirTodasCam ? true : false;
            }
            else if (pExibirTodasCam || pCameras == null || pCameras.Count <= 0)
            {
                pbcCameras.Properties.Maximum = m_DeviceInfo.nChanNum;

                PopulaQuadroPictureBox(m_DeviceInfo.nChanNum);

                for (int i = 0; i < m_DeviceInfo.nChanNum; i++)
                {
                    IntPtr rtPlay = NETClient.RealPlay(m_LoginID, i, ListaRealPlay[i].Handle, pType);
                    ListaRealPlayHandle.Add(rtPlay);
                    if (IntPtr.Zero == rtPlay)
                    {
                        ListaRealPlay[i].Image = null;
                    }
                    else
                        ListaRealPlay[i].Tag = i;

                    pbcCameras.Position++;
                    pbcCameras.Refresh();
                }
            }
            else
            {
                btnTodasAsCameras.Enabled = true;
                pbcCameras.Properties.Maximum = m_DeviceInfo.nChanNum;

                PopulaQuadroPictureBox(pCameras.Count);

                for (int i = 0; i < pCameras.Count; i++)
                {
                    // NumeroCamera is 1-based and NETClient channels are 0-based, so camera 5
                    // plays channel 4 in tile i. Tiles are filled in list order, not by camera
                    // number.
                    IntPtr rtPlay = NETClient.RealPlay(m_LoginID, pCameras[i].NumeroCamera - 1, ListaRealPlay[i].Handle, pType);
                    ListaRealPlayHandle.Add(rtPlay);
                    if (IntPtr.Zero == rtPlay)
                    {
                        ListaRealPlay[i].Image = null;
                    }
                    else
                        ListaRealPlay[i].Tag = pCameras[i].NumeroCamera - 1;

                    // Registered even when rtPlay is IntPtr.Zero. The callback itself discards the
                    // data.
                    NETClient.SetRealDataCallBack(rtPlay, m_RealDataCallBackEx2, IntPtr.Zero, EM_REALDATA_FLAG.RAW_DATA | EM_REALDATA_FLAG.DATA_WITHOUT_HEAD);

                    pbcCameras.Position++;
                    pbcCameras.Refresh();
                }

                TipoVisuzalicao = "PRINCIPAIS";
            }
        }

        /// <summary>
        /// Used when a zone exists for the caller's extension. In all-cameras mode, or when the DVR
        /// has no main cameras, it shows exactly four tiles with the zone's Camera1 to Camera4,
        /// each made 0-based; for example, Camera1 "7" plays channel 6. Otherwise it defers to
        /// AbrirCameras, whose main-cameras branch ignores the zone.
        /// </summary>
        private void AbrirCamerasFiltro(bool pExibirTodasCam, List<PRT_CameraPrincipalDTO> pCameras, EM_RealPlayType pType, string pRamal, int pCodigoCliente)
        {
            if (pExibirTodasCam || pCameras == null || pCameras.Count <= 0)
            {
                PRT_ZonaAtendimentoDTO dto = _negocios.RetornaZonaAtendimento(pRamal, pCodigoCliente);

                pbcCameras.Properties.Maximum = 4;

                PopulaQuadroPictureBox(4);

                int[] canais = new int[4];
                canais[0] = Convert.ToInt32(dto.Camera1)-1;
                canais[1] = Convert.ToInt32(dto.Camera2)-1;
                canais[2] = Convert.ToInt32(dto.Camera3)-1;
                canais[3] = Convert.ToInt32(dto.Camera4)-1;
                
                for (int i = 0; i <= 3; i++)
                {
                    IntPtr rtPlay = NETClient.RealPlay(m_LoginID, canais[i], ListaRealPlay[i].Handle, pType);
                    ListaRealPlayHandle.Add(rtPlay);
                    if (IntPtr.Zero == rtPlay)
                    {
                        // Tiles are indexed by position i; the Tag keeps the channel number.
                        ListaRealPlay[i].Image = null;
                    }
                    else
                        ListaRealPlay[i].Tag = canais[i];

                    pbcCameras.Position++;
                    pbcCameras.Refresh();

                    // Resets the UDP-supplied extension and client on each pass, so the next DVR
                    // open looks up extension 0 and client 0 unless a new message arrives first.
                    Ramal = 0;
                    CodigoCliente2 = 0;

                }
            btnTodasAsCameras.Enabled = true;
            }
            else
                AbrirCameras(pExibirTodasCam, pCameras, pType);
        }

        /// <summary>
        /// Opens all byChanNum channels, not just the main ones, and only when not in all-cameras
        /// mode and main cameras exist. In any other case it opens nothing and lays out no tiles.
        /// CHCNetSDK channels here are 1-based (lChannel = i + 1), while each tile's Tag keeps the
        /// 0-based index.
        /// </summary>
        private void AbrirCamerasHiki(bool pExibirTodasCam, List<PRT_CameraPrincipalDTO> pCameras)
        {

            if (!pExibirTodasCam && pCameras != null && pCameras.Count > 0)
            {

                pbcCameras.Properties.Maximum = DeviceInfo.byChanNum;

                PopulaQuadroPictureBox(DeviceInfo.byChanNum);

                // Settings shared by every channel. Only hPlayWnd and lChannel change inside the
                // loop.
                HikivisionDVR.CHCNetSDK.NET_DVR_PREVIEWINFO lpPreviewInfo = new HikivisionDVR.CHCNetSDK.NET_DVR_PREVIEWINFO();
                lpPreviewInfo.dwStreamType = 1;//0-ÖögÎÄÂ×Á÷£¬1-×ÓÂëÁ÷£¬2-ÂëÁ÷3£¬3-ÂëÁ÷4£¬4-ÂëÁ÷5,5-ÂëÁ÷6,7-ÂëÁ÷7,8-ÂëÁ÷8,9-ÂëÁ÷9,10-ÂëÁ÷10
                lpPreviewInfo.dwLinkMode = 0; //0- TCP·½Ê½,1- UDP·½Ê½,2- ¶à²¥·½Ê½,3- RTP·½Ê½£¬4-RTP/RTSP,5-RSTP/HTTP 
                lpPreviewInfo.bBlocked = true; //0- ·Ç×èÈûÈ¡Á÷£¬1- ×èÈûÈ¡Á÷
                lpPreviewInfo.dwDisplayBufNum = 1; // ÊÓÆµ°Ñ´æ×î´óÖ¡ÊýwPreviewFramesNum
                lpPreviewInfo.byProtoType = 0;
                lpPreviewInfo.byPreviewMode = 0;

                // The delegate is kept, but the preview call below passes null as its callback, so
                // video is drawn straight into hPlayWnd.
                if (RealData == null)
                {
                    RealData = new CHCNetSDK.REALDATACALLBACK(RealDataCallBackHiki);//预览实时流回调函数
                }

                IntPtr pUser = new IntPtr();//用户数据 
               
                for (int i = 0; i < DeviceInfo.byChanNum; i++)
                {
                    lpPreviewInfo.hPlayWnd = ListaRealPlay[i].Handle;
                    lpPreviewInfo.lChannel = (i + 1);
                    m_lRealHandle = HikivisionDVR.CHCNetSDK.NET_DVR_RealPlay_V40(m_lUserID, ref lpPreviewInfo, null, pUser);
                    // Failed previews return a negative handle, and that is stored too, so the
                    // list always has one entry per tile opened.
                    ListaRealPlayHandle.Add(new IntPtr(Convert.ToInt32(m_lRealHandle)));
                    Debug.Print(m_lRealHandle.ToString());

                    ListaRealPlay[i].Tag = i;

                    pbcCameras.Position++;
                    pbcCameras.Refresh();
                }
            }

      }

        /// <summary>
        /// For every chunk of stream data, copies the native buffer and writes it to a fixed file
        /// name in the current directory. FileMode.Create truncates the file each time, so it holds
        /// only the latest chunk.
        /// </summary>
        public void RealDataCallBackHiki(Int32 lRealHandle, UInt32 dwDataType, IntPtr pBuffer, UInt32 dwBufSize, IntPtr pUser)
        {
            if (dwBufSize > 0)
            {
                byte[] sData = new byte[dwBufSize];
                Marshal.Copy(pBuffer, sData, 0, (Int32)dwBufSize);

                string str = "ÊµÊ±Á÷Êý¾Ý.ps";
                FileStream fs = new FileStream(str, FileMode.Create);
                int iLen = (int)dwBufSize;
                fs.Write(sData, 0, iLen);
                fs.Close();
            }
        }

        /// <summary>
        /// Runs once from OnShown. 36 tiles fill a 6×6 grid, the most PopulaQuadroPictureBox can
        /// fill. Name and Tag start as the tile's index, and the open methods later replace Tag
        /// with the channel shown. Double-click toggles between a single tile and the full grid.
        /// </summary>
        private void IniciaListaPictureBox()
        {
            ListaRealPlay = new List<PictureBox>();
            ListaRealPlayHandle = new List<IntPtr>();

            for (int i = 0; i < 36; i++)
            {
                PictureBox pictureBox = new PictureBox()
                {
                    Dock = DockStyle.Fill,
                    SizeMode = PictureBoxSizeMode.CenterImage,
                    Name = i.ToString(),
                    Tag = i,
                    BackgroundImage = Resources.fundo_rennerio,
                    BackgroundImageLayout = ImageLayout.Stretch,
                    BackColor = Color.White
                };
                pictureBox.DoubleClick += Item_DoubleClick;
                pictureBox.MouseClick += Item_MouseClick;
                ListaRealPlay.Add(pictureBox);
            }
        }

        private void Item_MouseClick(object sender, MouseEventArgs e)
        {
        }
        
        /// <summary>
        /// True while one tile fills the camera area. Item_DoubleClick flips it after each switch.
        /// </summary>
        bool modoFullScreen = false;

        /// <summary>
        /// Stops every stream and blanks all tiles. Entering full screen reopens the clicked tile's
        /// Tag channel in REALPLAY mode alone in a 1×1 layout. Leaving it rebuilds the grid. The
        /// all-cameras button is disabled while all cameras are shown, so !Enabled tells which mode
        /// to restore.
        /// </summary>
        private void Item_DoubleClick(object sender, EventArgs e)
        {
            PictureBox pc = (PictureBox)sender;

            if (ListaRealPlayHandle.Count > 0)
            {
                // Records how many streams were open, so later teardowns in CarregarDVR and
                // CarregarDVRHiki do not see -1.
                m_lRealHandle = ListaRealPlayHandle.Count;
                if (DVRSelecionado.Marca == "INTELBRAS" || DVRSelecionado.Marca == "Intelbras")
                {
                    foreach (var item in ListaRealPlayHandle)
                    {
                        NETClient.StopRealPlay(item);
                    }
                }
                else
                {
                    // Runs i from 0 to ListaRealPlay.Count inclusive (0 to 36) and passes each
                    // index as a CHCNetSDK preview handle, without awaiting.
                    for (int i = 0; i <= ListaRealPlay.Count; i++)
                    {
                        StopRealPlayAsync(i);
                    }
                }
            }

            foreach (PictureBox p in ListaRealPlay)
            {
                p.Image = null;
                p.Refresh();
            }

            ListaRealPlayHandle.Clear();


            if (!modoFullScreen)
            {
                IntPtr rtPlay = NETClient.RealPlay(m_LoginID, (int)pc.Tag, pc.Handle, EM_RealPlayType.REALPLAY);
                ListaRealPlayHandle.Add(rtPlay);
                if (IntPtr.Zero == rtPlay)
                {
                    pc.Image = null;
                }

                if (DVRSelecionado.Marca == "INTELBRAS" || DVRSelecionado.Marca == "Intelbras")
                    NETClient.SetRealDataCallBack(rtPlay, m_RealDataCallBackEx2, IntPtr.Zero, EM_REALDATA_FLAG.RAW_DATA | EM_REALDATA_FLAG.DATA_WITHOUT_HEAD);
                else
                {
                    int canal = (int)pc.Tag;
                    CHCNetSDK.NET_DVR_PREVIEWINFO lpPreviewInfo = new CHCNetSDK.NET_DVR_PREVIEWINFO();
                    // Uses stream type 0, where the grid in AbrirCamerasHiki uses 1. The tile is
                    // found by the same index stored in its Tag.
                    lpPreviewInfo.dwStreamType = 0;//0-ÖögÎÄÂ×Á÷£¬1-×ÓÂëÁ÷£¬2-ÂëÁ÷3£¬3-ÂëÁ÷4£¬4-ÂëÁ÷5,5-ÂëÁ÷6,7-ÂëÁ÷7,8-ÂëÁ÷8,9-ÂëÁ÷9,10-ÂëÁ÷10
                    lpPreviewInfo.dwLinkMode = 0; //0- TCP·½Ê½,1- UDP·½Ê½,2- ¶à²¥·½Ê½,3- RTP·½Ê½£¬4-RTP/RTSP,5-RSTP/HTTP 
                    lpPreviewInfo.bBlocked = true; //0- ·Ç×èÈûÈ¡Á÷£¬1- ×èÈûÈ¡Á÷
                    lpPreviewInfo.dwDisplayBufNum = 1; // ÊÓÆµ°Ñ´æ×î´óÖ¡ÊýwPreviewFramesNum
                    lpPreviewInfo.byProtoType = 0;
                    lpPreviewInfo.byPreviewMode = 0;
                    lpPreviewInfo.hPlayWnd = ListaRealPlay[canal].Handle;
                    lpPreviewInfo.lChannel = (canal + 1);
                    IntPtr pUser = new IntPtr();//用户数据 
                    HikivisionDVR.CHCNetSDK.NET_DVR_RealPlay_V40(m_lUserID, ref lpPreviewInfo, null, pUser);
                }

                pbcCameras.Properties.Maximum = 1;
                pbcCameras.Position = 1;
                pbcCameras.Refresh();
                PopulaQuadroPictureBox(1, pc);

            }
            else
            {
                // Uses the camera list kept from the last open, without logging in again.
                if (DVRSelecionado.Marca == "INTELBRAS" || DVRSelecionado.Marca == "Intelbras")
                    AbrirCameras(!btnTodasAsCameras.Enabled, cameras, EM_RealPlayType.CAPTURE);
                else
                    AbrirCamerasHiki(!btnTodasAsCameras.Enabled, cameras);
            }

            modoFullScreen = !modoFullScreen;
        }

        /// <summary>
        /// Picks a grid with columns = ceil(√n) and rows = √n rounded half away from zero, so rows
        /// × columns is at least n. For example, 4 gives 2×2, 5 gives 3 columns × 2 rows, 7 gives
        /// 3×3 and 10 gives 4×3. Every cell gets a tile in index order, so spare cells show tiles
        /// with no stream. 36 fills 6×6. Any n above 36 needs more than 36 cells (37 gives 7 × 6 =
        /// 42), so it runs past ListaRealPlay.
        /// </summary>
        private void PopulaQuadroPictureBox(int nCameras, PictureBox pFullScreen = null)
        {
            double quanStrCr = Math.Sqrt(nCameras);
            int colqnStrCr = (int)Math.Ceiling(quanStrCr);
            int rowqnStrCr = (int)Math.Round(quanStrCr, MidpointRounding.AwayFromZero);

            // Hides the panel while its controls and counts change, so the reflow is not drawn
            // step by step.
            tlpCameras.Visible = false;
            tlpCameras.Refresh();

            tlpCameras.Controls.Clear();
            tlpCameras.RowCount = rowqnStrCr;
            tlpCameras.ColumnCount = colqnStrCr;

            tlpCameras.SuspendLayout(); //optional for better performance

            if (pFullScreen != null)
            {
                // Overrides the computed counts so the single tile fills the whole panel.
                tlpCameras.RowCount = 1;
                tlpCameras.ColumnCount = 1;
                tlpCameras.Controls.Add(pFullScreen, 0, 0);
            }
            else
            {
                int k = 0;
                for (int t = 0; t < rowqnStrCr; t++)
                {
                    for (int q = 0; q < colqnStrCr; q++)
                    {
                        tlpCameras.Controls.Add(ListaRealPlay[k], q, t);// Add child controls
                        k++;
                    }
                }

            }


            tlpCameras.ResumeLayout(true); //optional for better performance

            ResizeTableLayoutCameras();

            tlpCameras.Visible = true;
            tlpCameras.Refresh();
        }

        /// <summary>
        /// Gives every column and row the same percentage. The value uses integer division, so 3
        /// columns get 33 each, and the panel shares percentages in proportion to their sum, which
        /// still gives equal thirds.
        /// </summary>
        private void ResizeTableLayoutCameras()
        {
            tlpCameras.ColumnStyles.Clear();

            for (int i = 0; i < tlpCameras.ColumnCount; i++)
            {
                tlpCameras.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / tlpCameras.ColumnCount)); // You can use different SizeType here
            }

            tlpCameras.RowStyles.Clear();

            for (int i = 0; i < tlpCameras.RowCount; i++)
            {
                tlpCameras.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / tlpCameras.RowCount)); // also here
            }
        }

        #endregion

        #region Sobrecargas

        /// <summary>
        /// The tiles are built only after the form is first shown. Every method that indexes
        /// ListaRealPlay or ListaRealPlayHandle depends on this having run.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            IniciaListaPictureBox();
        }

        /// <summary>
        /// Closing the UDP client ends the receive loop through the ObjectDisposedException path in
        /// ReceiveCallback. Both SDKs are then cleaned up, whichever one was in use.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            receivingUdpClient?.Close();
            NETClient.Cleanup();
            HikivisionDVR.CHCNetSDK.NET_DVR_Cleanup();

        }

        #endregion

        #region Eventos XtraGrid 



        /// <summary>
        /// Negative row handles are group rows, so clicks on them are ignored. Only a single left
        /// click opens a DVR. The DVR comes from the focused row rather than e.RowHandle, which is
        /// what lets MensagemRecebidaSocket call this with its own row position. Marca picks the
        /// NETClient or CHCNetSDK path, and errors are only logged.
        /// </summary>
        private void gvDVRs_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle < 0) return;

                var focusedRow = (PRT_DVRDTO)gvDVRs.GetFocusedRow();
                if (focusedRow == null)
                    return;
                switch (e.Clicks)
                {
                    case 1:
                        switch (e.Button)
                        {
                            case MouseButtons.Left:
                                if (focusedRow.Marca == "Intelbras" || focusedRow.Marca == "INTELBRAS")
                                    CarregarDVR(focusedRow);
                                else //Hikivision
                                    CarregarDVRHiki(focusedRow);
                                break;


                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }
        #endregion

        #region Botões
        /// <summary>
        /// Reopens the focused DVR with every channel through the NETClient path, whatever its
        /// Marca. The button is disabled even if the open threw. Item_DoubleClick reads that
        /// disabled state as "all cameras shown".
        /// </summary>
        private void btnTodasAsCameras_Click(object sender, EventArgs e)
        {
            try
            {
                var focusedRow = (PRT_DVRDTO)gvDVRs.GetFocusedRow();
                if (focusedRow != null)
                    CarregarDVR(focusedRow, true, true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }

            btnTodasAsCameras.Enabled = false;
        }

        /// <summary>
        /// Reloads the focused DVR through the NETClient path and keeps the current mode: all
        /// cameras if the all-cameras button is disabled, main cameras otherwise.
        /// </summary>
        private void btnStreamPrincipal_Click(object sender, EventArgs e)
        {
            try
            {
                var focusedRow = (PRT_DVRDTO)gvDVRs.GetFocusedRow();
                if (focusedRow != null)
                    CarregarDVR(focusedRow, true, !btnTodasAsCameras.Enabled);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Reopens the focused DVR with the defaults, which shows the main cameras, then disables
        /// PADRÃO whether or not the open succeeded.
        /// </summary>
        private void btnPadrao_Click(object sender, EventArgs e)
        {
            try
            {
                var focusedRow = (PRT_DVRDTO)gvDVRs.GetFocusedRow();
                if (focusedRow != null)
                    CarregarDVR(focusedRow);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }

            btnPadrao.Enabled = false;
        }

        private void gvDVRs_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Asks the open NETClient session for a snapshot of a 1-based channel; channel 3 becomes
        /// 2. Channel 0 makes Convert.ToUInt32(-1) throw OverflowException. The image does not come
        /// back here: it arrives later through SnapRevCallBack, which writes it to disk and calls
        /// SendPrintIntelbras.
        /// </summary>
        public void PrintIntelbras(int canal)
        {
            NET_SNAP_PARAMS snap_PARAMS = new NET_SNAP_PARAMS()
            {
                Channel = Convert.ToUInt32(canal-1),
                ImageSize = 0,
                mode = 0,
                Quality = 1,
            };

            NETClient.SnapPictureEx(m_LoginID, snap_PARAMS, this.Handle);
        }

        /// <summary>
        /// Reads capture\async0.jpg under the base directory, re-encodes it, and sends it through
        /// SetPrint. Errors, including a missing file, are logged and not rethrown, because this
        /// runs inside the SDK callback.
        /// </summary>
        public void SendPrintIntelbras()
        {
            try
            {
                string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "capture");
                string filename = "async0.jpg"; // Nome do arquivo
                string pImagem = Path.Combine(filePath, filename);

                // Crie uma Image a partir do arquivo
                using (System.Drawing.Image img = Image.FromFile(pImagem))
                {
                    string imagemString = ConvertImageInString(img);
                    // Obtenha a imagem em formato de string
                    SetPrint(imagemString);
                    File.Delete(filename);
                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Captures a JPEG of pCanal from the open CHCNetSDK session into JPEG_test.jpg in the
        /// current directory, without changing the channel number. A failed capture throws with the
        /// SDK error code. The bare name gives an empty directory, so Combine returns the name
        /// unchanged and FullName resolves against the current directory. The image is then loaded,
        /// re-encoded, sent and deleted. Exceptions go up to MensagemRecebidaSocket, which logs
        /// them.
        /// </summary>
        public void Print(int pCanal)
        {
            try
            {
                String jpegName = "JPEG_test.jpg";
                int lChannel = pCanal; //Channel number
                HikivisionDVR.CHCNetSDK.NET_DVR_JPEGPARA lpJpegPara = new HikivisionDVR.CHCNetSDK.NET_DVR_JPEGPARA();
                lpJpegPara.wPicQuality = 2;
                lpJpegPara.wPicSize = 2;
                if (!HikivisionDVR.CHCNetSDK.NET_DVR_CaptureJPEGPicture(m_lUserID, lChannel, ref lpJpegPara, jpegName))
                {
                    throw new Exception($"Erro ao capturar a imagem: código de erro {CHCNetSDK.NET_DVR_GetLastError()}");
                }

                string directoryPath = System.IO.Path.GetDirectoryName(jpegName);
                string fileName = System.IO.Path.GetFileName(jpegName);
                FileInfo f = new System.IO.FileInfo(System.IO.Path.Combine(directoryPath, fileName));
                // Crie uma Image a partir do arquivo
                using (System.Drawing.Image img = Image.FromFile(f.FullName))
                {
                    // Obtenha a imagem em formato de string
                    string imagemString = ConvertImageInString(img);
                    SetPrint(imagemString);
                    f.Delete();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sends the whole Base64 text as one datagram. Base64 is pure ASCII, so the ASCII encoding
        /// keeps every character. A UDP payload over IPv4 is capped at 65,507 bytes, and Base64
        /// grows data by 4/3, so a 49,128-byte JPEG becomes 65,504 chars and is about the largest
        /// that fits. Anything larger makes Send throw, and the exception is rethrown to the
        /// caller.
        /// </summary>
        public void SetPrint(string pImagem)
        {
            try
            {
                using (UdpClient udpClient = new UdpClient())
                {
                    string imagemString =
                        pImagem;

                    // Converte a string em um array de bytes
                    byte[] buffer = Encoding.ASCII.GetBytes(imagemString);

                    udpClient.Send(buffer, buffer.Length, SelbeLiaEndPoint);
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Saves the image into memory using the codec at index 1 of the installed decoder list,
        /// with quality 60, and returns the bytes as Base64. The caller still owns the Image and
        /// disposes it.
        /// </summary>
        public static string ConvertImageInString(Image pImagem)
        {
            // Crie um MemoryStream para armazenar os bytes da imagem
            using (MemoryStream ms = new MemoryStream())
            {
                // Defina os parâmetros de qualidade para o codificador
                System.Drawing.Imaging.EncoderParameters encoderParams = new System.Drawing.Imaging.EncoderParameters(1);
                encoderParams.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 60L); // Define a qualidade para 60%

                // Obtenha o codificador JPEG
                System.Drawing.Imaging.ImageCodecInfo jpegWriter = System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders()[1];

                // Salve a imagem no MemoryStream usando os parâmetros de qualidade definidos
                pImagem.Save(ms, jpegWriter, encoderParams);

                // Obtenha os bytes da imagem do MemoryStream
                byte[] imageBytes = ms.ToArray();

                // Converta os bytes da imagem em uma string Base64
                string base64String = Convert.ToBase64String(imageBytes);

                return base64String;
            }
        }

        /// <summary>
        /// Only for the NETClient brand. It reloads the DVR to get a fresh login (PADRÃO enabled,
        /// main cameras), then opens the recording dialog modally with the login handle as an int
        /// and the channel count. The other brand gets a message only for its one upper-case
        /// spelling. With no DVR opened, nothing happens.
        /// </summary>
        private void tsmBuscarGravacao_Click(object sender, EventArgs e)
        {
            if (DVRSelecionado != null && (DVRSelecionado.Marca == "INTELBRAS" || DVRSelecionado.Marca == "Intelbras"))
            {
                mreLogado.Reset();
                CarregarDVR(DVRSelecionado, false);
                using (frmNGravacao f = new frmNGravacao(DVRSelecionado, m_LoginID.ToInt32(), m_DeviceInfo.nChanNum))
                {
                    f.ShowDialog();
                }
            }
            else if (DVRSelecionado != null && DVRSelecionado.Marca == "HIKVISION")
                XtraMessageBox.Show("O DVR não suporta este recurso!", "Atenção");
        }

        /// <summary>
        /// Allowed only when the process name contains "Gerenciamento". With no DVR opened, the
        /// prompt is shown and both checks below are false, so nothing more happens. A NETClient
        /// DVR is reloaded before its status dialog opens with the new login handle.
        /// </summary>
        private void tsmStatusDVR_Click(object sender, EventArgs e)
        {
            try
            {
                if (Process.GetCurrentProcess().ProcessName.Contains("Gerenciamento"))
                {
                    if (DVRSelecionado == null)
                        XtraMessageBox.Show("Primeiro Abra as imagens do Dvr", "Atenção");

                    if (DVRSelecionado != null && (DVRSelecionado.Marca == "INTELBRAS" || DVRSelecionado.Marca == "Intelbras"))
                    {
                        CarregarDVR(DVRSelecionado, false);
                        using (frmNInfoDVR f = new frmNInfoDVR(DVRSelecionado, m_LoginID.ToInt32()))
                        {
                            f.ShowDialog();
                        }
                    }
                    else if (DVRSelecionado != null && DVRSelecionado.Marca == "HIKVISION")
                        XtraMessageBox.Show("O DVR não suporta este recurso!", "Atenção");
                }
                else
                    XtraMessageBox.Show("Usuário não tem permissão para acessar!");
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// Same process-name check as the status item. It builds an http address from the DVR's
        /// host and web port and starts the browser named in the call. With no DVR opened, reading
        /// HostIP throws, and the catch logs it.
        /// </summary>
        private void tsmPaginaWEB_Click(object sender, EventArgs e)
        {
            try
            {
                if (Process.GetCurrentProcess().ProcessName.Contains("Gerenciamento"))
                {
                    string url = $"http://{DVRSelecionado.HostIP}:{DVRSelecionado.PortaWeb}/";
                    Process.Start("IExplore.exe", url);
                }
                else
                    XtraMessageBox.Show("Usuário não tem permissão para acessar!");
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// The menu is not attached to the grid, so it is shown by hand, at the click point, only
        /// for the right button.
        /// </summary>
        private void gcDVRs_Click(object sender, EventArgs e)
        {
            // If the right button was clicked, display the shortcut menu.

            MouseEventArgs me = (MouseEventArgs)e;

            if (me.Button == MouseButtons.Right)
            {
                cmsMenuImagem.Show(gcDVRs, me.Location);
            }
        }

        /// <summary>
        /// Runs NET_DVR_StopRealPlay on the thread pool with the given number as the preview
        /// handle. Callers do not await it, so control returns to them while the stop may still be
        /// running.
        /// </summary>
        private async Task StopRealPlayAsync(int handle)
        {
            await Task.Run(() =>
            {
                HikivisionDVR.CHCNetSDK.NET_DVR_StopRealPlay(handle);
            });
        }
        #endregion


    }
}
