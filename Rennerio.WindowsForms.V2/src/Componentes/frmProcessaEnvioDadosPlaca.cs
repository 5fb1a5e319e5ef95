/*
 * Shows a small modal progress dialog that pushes access records or raw command frames to Linear
 * controller boards over TCP, or user records to Anviz biometric terminals. On load a worker
 * thread waits two seconds and then runs Transferencia on the UI thread through Invoke.
 * Transferencia walks the outer list (boards or terminals) on the first progress bar and, for each
 * connected target, the items of Objeto on the second. The constructor values Placa, Excluir and
 * Tipo choose the target kind, insert or delete, and how Objeto is read, and the three static
 * converters build the payload for each item. Failures for each target are gathered and shown at
 * the end, and the dialog result reports OK or Abort.
 */
using Rennerio.Classes;
using Rennerio.Framework.Anviz;
using Rennerio.Framework.Linear;
using Rennerio.View;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using static Rennerio.Framework.Linear.ControladoraLinear;

namespace Rennerio.WindowsForms.V2.Componentes
{
    public partial class frmProcessaEnvioDadosPlaca : Form
    {
        /// <summary>
        /// Boards walked when Placa is true; each supplies HostIP, PortaTCPDois and Endereco. It
        /// must be non-null in that mode, because its Count is read before any per-board try block,
        /// so a null list ends the whole transfer.
        /// </summary>
        private List<PRO_PlacaDTO> ListaPlacas { get; set; }
        /// <summary>
        /// Terminals walked when Placa is false; like the board list it must be non-null in that
        /// mode, since its Count is read outside any per-terminal try block.
        /// </summary>
        private List<PRO_TerminalBiometricoDTO> ListaTerminaisBiometricos { get; set; }
        /// <summary>
        /// Chooses the board branch (true) or the biometric terminal branch (false) of
        /// Transferencia; the two branches share only the progress controls and the Falhas report.
        /// </summary>
        private bool Placa = true;
        /// <summary>
        /// Passed to both Linear converters, where true builds delete frames. For terminals true
        /// skips the upload and runs the erase call instead.
        /// </summary>
        private bool Excluir = false;
        /// <summary>
        /// Payload kind. Boards act on D, B, R, T, F, J and G; terminals act only on B. Any other
        /// value sends no items, though each connected terminal still receives the administrator
        /// record.
        /// </summary>
        private string Tipo = "D";
        /// <summary>
        /// Its runtime type must match Tipo: a device list for D, a biometric user list for B, a
        /// ready byte array for R, T, F and J, and a reader group for G.
        /// </summary>
        private object Objeto = null;

        /// <summary>
        /// Optional connection from the caller. When set, every board in ListaPlacas is sent
        /// through this one connection and the form neither disconnects nor closes it, so it stays
        /// owned by the caller.
        /// </summary>
        private System.Net.Sockets.TcpClient _tcpCliente = null;

        /// <summary>
        /// Only stores its arguments; nothing is sent until the Load event. The list that matches
        /// pPlaca must be supplied, while the other may stay null.
        /// </summary>
        public frmProcessaEnvioDadosPlaca(bool pPlaca, bool pExcluir, string pTipo, object pObjeto, List<PRO_PlacaDTO> pListaPlaca = null,
            List<PRO_TerminalBiometricoDTO> pListaTerminalBiometrico = null, System.Net.Sockets.TcpClient pTcpClient = null)
        {
            InitializeComponent();

            Placa = pPlaca;
            Excluir = pExcluir;
            Tipo = pTipo;
            Objeto = pObjeto;
            ListaPlacas = pListaPlaca;
            ListaTerminaisBiometricos = pListaTerminalBiometrico;
            // A null pTcpClient leaves _tcpCliente null, so each board then gets its own
            // connection, opened and closed inside the loop.
            if (pTcpClient != null)
                _tcpCliente = pTcpClient;
        }

        /// <summary>
        /// Hands the work to a new thread so the Load handler returns and the dialog can finish
        /// showing before any sending starts.
        /// </summary>
        private void frmProcessaEnvioDadosPlaca_Load(object sender, EventArgs e)
        {
            Thread TH1Carga = new Thread(new ThreadStart(IniciaTransferencia));
            TH1Carga.Start();
        }

        /// <summary>
        /// Waits on the worker thread, then runs the whole transfer synchronously on the UI thread.
        /// The UI thread stays blocked for the full transfer, including every Sleep, which is why
        /// Transferencia calls Refresh after each progress change to force a repaint.
        /// </summary>
        private void IniciaTransferencia()
        {
            try
            {
                // The two-second pause lets the dialog appear and paint before the UI thread
                // becomes busy with Transferencia.
                Thread.Sleep(new TimeSpan(0, 0, 2));
                // Invoke blocks this worker until Transferencia returns and passes back any
                // exception it throws; if the form's handle no longer exists, Invoke itself throws
                // into the catch below.
                this.Invoke(new MethodInvoker(() => { Transferencia(); }));
            }
            catch (Exception ex)
            {
                // An exception thrown inside Transferencia comes back through Invoke and is
                // reported on the UI thread, which then closes the dialog without OK.
                if (IsHandleCreated && !IsDisposed)
                    this.BeginInvoke(new MethodInvoker(() => { MessageBox.Show(ex.Message); DialogResult = DialogResult.Abort; }));
            }
        }

        /// <summary>
        /// Drives the whole send. Failures inside the per-target try blocks are appended to Falhas
        /// and the loop moves to the next target. Failures outside them, such as connecting,
        /// resolving a host or reading a null list, escape to IniciaTransferencia and stop every
        /// target that is left.
        /// </summary>
        private void Transferencia()
        {
            // Collects one "host: message" line per failed board or terminal for the report shown
            // when the loops finish.
            List<string> Falhas = new List<string>();
            try
            {
                if (Placa)
                {
                    // Resets the outer bar to 0 of N and the label to "000/N"; with 7 boards the
                    // label reads "000/007". The format pads to three digits, so 1000 or more
                    // boards show four.
                    pgPrimeiroParametro.EditValue = 0;
                    pgPrimeiroParametro.Properties.Maximum = ListaPlacas.Count;
                    pgPrimeiroParametro.Refresh();
                    lblPrimeiroParametro.Text = "000/" + ListaPlacas.Count.ToString("000");
                    lblPrimeiroParametro.Refresh();
                    this.Refresh();

                    // Boards are handled strictly one after another, so a slow or timing-out board
                    // delays every later board.
                    foreach (PRO_PlacaDTO item in ListaPlacas)
                    {
                        System.Net.Sockets.TcpClient Cliente;

                        // With a shared client every board uses the same socket, so HostIP and
                        // PortaTCPDois are ignored. Without one, the TcpClient constructor
                        // connects at once, and a failed connection throws outside the board-level
                        // try, ending the whole transfer.
                        if (_tcpCliente != null)
                            Cliente = _tcpCliente;
                        else
                            Cliente = new System.Net.Sockets.TcpClient(item.HostIP, Convert.ToInt32(item.PortaTCPDois));


                        // Limits each send to one second; a send that times out throws inside the
                        // board-level try and is recorded against that board.
                        Cliente.SendTimeout = 1000;

                        // The counter advances before the connection check. A board whose client
                        // is not connected, which can happen with a shared client, still counts as
                        // processed, but nothing is sent and nothing is added to Falhas.
                        pgPrimeiroParametro.EditValue = (Convert.ToInt32(pgPrimeiroParametro.EditValue) + 1);
                        pgPrimeiroParametro.Refresh();
                        lblPrimeiroParametro.Text = Convert.ToInt32(pgPrimeiroParametro.EditValue).ToString("000") + "/" + ListaPlacas.Count.ToString("000");
                        lblPrimeiroParametro.Refresh();
                        this.Refresh();

                        if (Cliente.Connected)
                        {
                            // Any exception while sending to a board leaves that board's remaining
                            // items unsent. The catch records it for the final report and moves
                            // on to the next board.
                            try
                            {
                                if (Tipo.Equals("D"))
                                {
                                    // `as` gives null when Objeto is not a device list. The Count
                                    // below then throws, and the board-level catch records it.
                                    List<PRT_DispositivoDTO> pLista = Objeto as List<PRT_DispositivoDTO>;

                                    // The inner bar is reset for every board, so it shows progress
                                    // within the current board only, not across the whole run.
                                    pgSegundoParametro.EditValue = 0;
                                    pgSegundoParametro.Properties.Maximum = pLista.Count;
                                    pgSegundoParametro.Refresh();
                                    lblSegundoParametro.Text = "000/" + pLista.Count.ToString("000");
                                    lblSegundoParametro.Refresh();
                                    this.Refresh();

                                    foreach (PRT_DispositivoDTO item1 in pLista)
                                    {
                                        pgSegundoParametro.EditValue = (Convert.ToInt32(pgSegundoParametro.EditValue) + 1);
                                        pgSegundoParametro.Refresh();
                                        lblSegundoParametro.Text = Convert.ToInt32(pgSegundoParametro.EditValue).ToString("000") + "/" + pLista.Count.ToString("000");
                                        lblSegundoParametro.Refresh();
                                        this.Refresh();

                                        #region LINEAR 5 -  BIOMETRIA

                                        // Each device becomes one Linear frame. With 40 devices a
                                        // board takes at least 20 seconds of pauses.
                                        byte[] DadosEnviarPlaca = ConverteDispositivoParaPlaca(item1, Excluir);
                                        Cliente.Client.Send(DadosEnviarPlaca, (int)DadosEnviarPlaca.Length, SocketFlags.Partial);
                                        // The half-second pause spaces consecutive frames before
                                        // the next device is sent on the same connection.
                                        System.Threading.Thread.Sleep(new System.TimeSpan(0, 0, 0, 0, 500));

                                        #endregion
                                    }
                                }
                                else if (Tipo.Equals("B"))
                                {
                                    // A non-list Objeto gives null here as well, and the Count
                                    // below then throws into the board-level catch.
                                    List<PRT_BiometriaDTO> pLista = Objeto as List<PRT_BiometriaDTO>;

                                    pgSegundoParametro.EditValue = 0;
                                    pgSegundoParametro.Properties.Maximum = pLista.Count;
                                    pgSegundoParametro.Refresh();
                                    lblSegundoParametro.Text = "000/" + pLista.Count.ToString("000");
                                    lblSegundoParametro.Refresh();
                                    this.Refresh();

                                    foreach (PRT_BiometriaDTO item1 in pLista)
                                    {
                                        pgSegundoParametro.EditValue = (Convert.ToInt32(pgSegundoParametro.EditValue) + 1);
                                        pgSegundoParametro.Refresh();
                                        lblSegundoParametro.Text = Convert.ToInt32(pgSegundoParametro.EditValue).ToString("000") + "/" + pLista.Count.ToString("000");
                                        lblSegundoParametro.Refresh();
                                        this.Refresh();

                                        #region LINEAR 5 -  BIOMETRIA

                                        // Each user is sent as four frames: biometric and card
                                        // keyed by Identificacao, then biometric and card keyed by
                                        // NumeroPosicao. With 650 ms after each, one user costs at
                                        // least 2.6 seconds per board, so 10 users take about 26
                                        // seconds.
                                        byte[] DadosEnviarPlaca = ConverteBiometriaParaPlaca(item1, "BIOMETRIA", Excluir);
                                        Cliente.Client.Send(DadosEnviarPlaca, (int)DadosEnviarPlaca.Length, SocketFlags.Partial);
                                        System.Threading.Thread.Sleep(new System.TimeSpan(0, 0, 0, 0, 650));
                                        DadosEnviarPlaca = ConverteBiometriaParaPlaca(item1, "CARTÃO (TAG)", Excluir);
                                        Cliente.Client.Send(DadosEnviarPlaca, (int)DadosEnviarPlaca.Length, SocketFlags.Partial);
                                        System.Threading.Thread.Sleep(new System.TimeSpan(0, 0, 0, 0, 650));

                                        DadosEnviarPlaca = ConverteBiometriaParaPlaca(item1, "BIOMETRIA", Excluir, true);
                                        Cliente.Client.Send(DadosEnviarPlaca, (int)DadosEnviarPlaca.Length, SocketFlags.Partial);
                                        System.Threading.Thread.Sleep(new System.TimeSpan(0, 0, 0, 0, 650));
                                        DadosEnviarPlaca = ConverteBiometriaParaPlaca(item1, "CARTÃO (TAG)", Excluir, true);
                                        Cliente.Client.Send(DadosEnviarPlaca, (int)DadosEnviarPlaca.Length, SocketFlags.Partial);
                                        System.Threading.Thread.Sleep(new System.TimeSpan(0, 0, 0, 0, 650));

                                        #endregion
                                    }
                                }
                                else if (Tipo.Equals("R"))
                                {
                                    // Single-frame types set the inner maximum to 1 and move the
                                    // bar to 1 after the send; the inner label is not updated in
                                    // these branches.
                                    pgSegundoParametro.EditValue = 0;
                                    pgSegundoParametro.Properties.Maximum = 1;
                                    pgSegundoParametro.Refresh();

                                    // "R", "T", "F" and "J" send Objeto unchanged as one frame. A
                                    // non-byte[] Objeto throws InvalidCastException, which the
                                    // board-level catch records.
                                    byte[] DadosEnviarPlaca = (byte[])Objeto;
                                    Cliente.Client.Send(DadosEnviarPlaca, (int)DadosEnviarPlaca.Length, SocketFlags.Partial);
                                    System.Threading.Thread.Sleep(new System.TimeSpan(0, 0, 0, 0, 150));

                                    pgSegundoParametro.EditValue = (Convert.ToInt32(pgSegundoParametro.EditValue) + 1);
                                    pgSegundoParametro.Refresh();
                                }
                                else if (Tipo.Equals("T"))
                                {
                                    pgSegundoParametro.EditValue = 0;
                                    pgSegundoParametro.Properties.Maximum = 1;
                                    pgSegundoParametro.Refresh();

                                    byte[] DadosEnviarPlaca = (byte[])Objeto;
                                    Cliente.Client.Send(DadosEnviarPlaca, (int)DadosEnviarPlaca.Length, SocketFlags.Partial);
                                    System.Threading.Thread.Sleep(new System.TimeSpan(0, 0, 0, 0, 150));

                                    pgSegundoParametro.EditValue = (Convert.ToInt32(pgSegundoParametro.EditValue) + 1);
                                    pgSegundoParametro.Refresh();

                                }
                                else if (Tipo.Equals("F"))
                                {
                                    pgSegundoParametro.EditValue = 0;
                                    pgSegundoParametro.Properties.Maximum = 1;
                                    pgSegundoParametro.Refresh();

                                    byte[] DadosEnviarPlaca = (byte[])Objeto;
                                    Cliente.Client.Send(DadosEnviarPlaca, (int)DadosEnviarPlaca.Length, SocketFlags.Partial);
                                    System.Threading.Thread.Sleep(new System.TimeSpan(0, 0, 0, 0, 150));

                                    pgSegundoParametro.EditValue = (Convert.ToInt32(pgSegundoParametro.EditValue) + 1);
                                    pgSegundoParametro.Refresh();
                                }
                                else if (Tipo.Equals("J"))
                                {
                                    pgSegundoParametro.EditValue = 0;
                                    pgSegundoParametro.Properties.Maximum = 1;
                                    pgSegundoParametro.Refresh();

                                    byte[] DadosEnviarPlaca = (byte[])Objeto;
                                    Cliente.Client.Send(DadosEnviarPlaca, (int)DadosEnviarPlaca.Length, SocketFlags.Partial);
                                    System.Threading.Thread.Sleep(new System.TimeSpan(0, 0, 0, 0, 150));

                                    pgSegundoParametro.EditValue = (Convert.ToInt32(pgSegundoParametro.EditValue) + 1);
                                    pgSegundoParametro.Refresh();
                                }
                                else if (Tipo.Equals("G"))
                                {
                                    pgSegundoParametro.EditValue = 0;
                                    pgSegundoParametro.Properties.Maximum = 1;
                                    pgSegundoParametro.Refresh();

                                    // The cast throws InvalidCastException when Objeto is not a
                                    // reader group, and the board-level catch records it for this
                                    // board.
                                    PRT_GrupoLeitorasUniversalDTO pGL = (PRT_GrupoLeitorasUniversalDTO)Objeto;

                                    ControladoraLinear ObjetoLinear = new ControladoraLinear();
                                    // Route and board address are sent zero-based, so CodigoRota 3
                                    // and Endereco 2 become 2 and 1. CodigoRota 0 gives -1, which
                                    // Convert.ToUInt16 rejects with OverflowException, and
                                    // Endereco 0 fails the same way in Convert.ToByte; the four
                                    // reader values must each fit in 0 to 255.
                                    byte[] DadosEnviarPlaca = ObjetoLinear.EditarGrupoLeitoras((int)Convert.ToUInt16(pGL.CodigoRota - 1)
                                        , Convert.ToByte(item.Endereco - 1), Convert.ToByte(pGL.LeitoraUm), Convert.ToByte(pGL.LeitoraDois)
                                        , Convert.ToByte(pGL.LeitoraTres), Convert.ToByte(pGL.LeitoraQuatro));

                                    Cliente.Client.Send(DadosEnviarPlaca, (int)DadosEnviarPlaca.Length, SocketFlags.Partial);
                                    System.Threading.Thread.Sleep(new System.TimeSpan(0, 0, 0, 0, 150));

                                    pgSegundoParametro.EditValue = (Convert.ToInt32(pgSegundoParametro.EditValue) + 1);
                                    pgSegundoParametro.Refresh();
                                }
                                else
                                {

                                }
                            }
                            catch (Exception ex)
                            {
                                // Only the host and the message are kept; the exception type and
                                // the list of items not yet sent to that board are not recorded.
                                Falhas.Add(item.HostIP + ": " + ex.Message);
                            }

                            // Only connections opened in this loop are disconnected, so the
                            // caller's shared client stays usable for the next board.
                            if (_tcpCliente == null)
                                Cliente.Client.Disconnect(false);

                        }

                        // Close runs even for a board that never reported Connected, releasing
                        // every connection this loop opened.
                        if (_tcpCliente == null)
                            Cliente.Close();

                        // This half-second pause also follows boards that were skipped or failed.
                        System.Threading.Thread.Sleep(new System.TimeSpan(0, 0, 0, 0, 500));
                    }
                }
                else
                {
                    // Terminal branch: the same outer progress as for boards, one new socket per
                    // terminal, and only Tipo B carries user records.
                    pgPrimeiroParametro.EditValue = 0;
                    pgPrimeiroParametro.Properties.Maximum = ListaTerminaisBiometricos.Count;
                    pgPrimeiroParametro.Refresh();
                    lblPrimeiroParametro.Text = "000/" + ListaTerminaisBiometricos.Count.ToString("000");
                    lblPrimeiroParametro.Refresh();

                    foreach (PRO_TerminalBiometricoDTO item in ListaTerminaisBiometricos)
                    {
                        System.Net.IPAddress ip;

                        try
                        {
                            // Takes the first IPv4 address of the host name. If resolution throws,
                            // HostIP is parsed as a literal address, and a bad literal throws out
                            // of the transfer. If the name resolves without any IPv4 address, ip
                            // is null and the IPEndPoint constructor throws, which also ends the
                            // whole transfer.
                            ip = System.Net.Dns.GetHostAddresses(item.HostIP).Where(w => w.AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork)).FirstOrDefault();
                        }
                        catch
                        {
                            ip = System.Net.IPAddress.Parse(item.HostIP);
                        }

                        // CRIO O OBJETO COM O IP E A PORTA DE CONEXÃO
                        System.Net.IPEndPoint ipEndPoint = new System.Net.IPEndPoint(ip, Convert.ToInt32(item.Porta));

                        // CRIO O OBJETO SOCKET, ESSE OBJETO IRÁ CONECTAR NO CONTROLE PARA PODER TROCAR INFORMAÇÕES
                        Socket socketCliente = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);

                        // FAÇO A CONEXÃO COM O CONTROLE
                        socketCliente.Connect(ipEndPoint);

                        // A failed Connect has already thrown past this point, leaving the
                        // remaining terminals unprocessed, so the counter only moves for terminals
                        // that accepted the connection.
                        pgPrimeiroParametro.EditValue = (Convert.ToInt32(pgPrimeiroParametro.EditValue) + 1);
                        pgPrimeiroParametro.Refresh();
                        lblPrimeiroParametro.Text = Convert.ToInt32(pgPrimeiroParametro.EditValue).ToString("000") + "/" + ListaTerminaisBiometricos.Count.ToString("000");
                        lblPrimeiroParametro.Refresh();
                        this.Refresh();

                        if (socketCliente.Connected)
                        {
                            try
                            {
                                if (Tipo.Equals("B"))
                                {
                                    // With a Tipo other than B the list is never read, and the
                                    // terminal receives only the administrator record.
                                    List<PRT_BiometriaDTO> pLista = Objeto as List<PRT_BiometriaDTO>;

                                    pgSegundoParametro.EditValue = 0;
                                    pgSegundoParametro.Properties.Maximum = pLista.Count;
                                    pgSegundoParametro.Refresh();
                                    lblSegundoParametro.Text = "000/" + pLista.Count.ToString("000");
                                    lblSegundoParametro.Refresh();
                                    this.Refresh();

                                    foreach (PRT_BiometriaDTO item1 in pLista)
                                    {
                                        pgSegundoParametro.EditValue = (Convert.ToInt32(pgSegundoParametro.EditValue) + 1);
                                        pgSegundoParametro.Refresh();
                                        lblSegundoParametro.Text = Convert.ToInt32(pgSegundoParametro.EditValue).ToString("000") + "/" + pLista.Count.ToString("000");
                                        lblSegundoParametro.Refresh();
                                        this.Refresh();

                                        #region TREAX -  BIOMETRIA

                                        // Built outside the inner try, so a conversion error is
                                        // not swallowed. A null Observacao or an Identificacao
                                        // shorter than eight characters reaches the terminal-level
                                        // catch and skips the remaining users and the
                                        // administrator record for that terminal.
                                        Rennerio.Framework.Anviz.TerminalBiometrico.PERSONINFOEX PessoaTBBio = ConverteBiometriaParaTerminalBiometrico(item1);

                                        // Errors while sending one user are swallowed by the empty
                                        // catch, so that user is skipped silently and the dialog
                                        // can still end with OK.
                                        try
                                        {
                                            byte[] YoobaPacket;

                                            if (Excluir)
                                            {
                                                // The erase goes through the CKT library, using the
                                                // text of the resolved IPv4 address and the terminal
                                                // port, not through socketCliente.
                                                string hostIP = ip.MapToIPv4().ToString();

                                                // The erase is only attempted when this registration
                                                // call returns non-zero. It removes every person on
                                                // the terminal and runs once per user in the list,
                                                // so a list of five users erases the terminal five
                                                // times.
                                                int ConectarAparelho = Rennerio.Framework.Anviz.TerminalBiometrico.CKT_RegisterNetWithPort(0, Convert.ToInt32(item.Porta), hostIP);

                                                if (ConectarAparelho != 0)
                                                {
                                                    //TERMINAL BIOMETRICO
                                                    Rennerio.Framework.Anviz.TerminalBiometrico.CKT_EraseAllPerson(0);
                                                }
                                            }
                                            else
                                            {
                                                //TERMINAL BIOMETRICO
                                                YoobaPacket = Rennerio.Framework.Anviz.TerminalBiometrico.UploadPersonInformationExtended(
                                                    0, Convert.ToByte(1),
                                                    new Rennerio.Framework.Anviz.TerminalBiometrico.PERSONINFOEX[] { PessoaTBBio },
                                                        ((item.Modelo == "ANVIZ - LN30ID") ? (byte)1 : (byte)0));

                                                // The person record is sent first. The model flag is
                                                // 1 only when Modelo equals "ANVIZ - LN30ID"
                                                // exactly, with the same case and spacing.
                                                socketCliente.Send(YoobaPacket, YoobaPacket.Length, SocketFlags.Partial);
                                                System.Threading.Thread.Sleep(new System.TimeSpan(0, 0, 0, 0, 150));

                                                // A fingerprint template is uploaded only when
                                                // PrimeiraBiometria has data, so a user without one
                                                // is registered with no template.
                                                if (item1.PrimeiraBiometria != null && item1.PrimeiraBiometria.Length > 0)
                                                {
                                                    // The template is tied to the PersonID already
                                                    // parsed into PessoaTBBio and to NumeroPosicao
                                                    // passed as a byte.
                                                    YoobaPacket = Rennerio.Framework.Anviz.TerminalBiometrico.UploadBiometriaTemplate(
                                                    0, PessoaTBBio.PersonID, (byte)item1.NumeroPosicao, item1.PrimeiraBiometria);
                                                    socketCliente.Send(YoobaPacket, YoobaPacket.Length, SocketFlags.Partial);
                                                    System.Threading.Thread.Sleep(new System.TimeSpan(0, 0, 0, 0, 150));
                                                }
                                            }
                                        }
                                        catch { }

                                        #endregion
                                    }
                                }
                                else
                                {

                                }

                                #region ADMIN

                                // After the user list, a fixed administrator record with PersonID
                                // 9999 is uploaded to every connected terminal. This also happens
                                // when deleting and for types other than "B". It carries no password
                                // (FF FF FF) and no card (FFFFFFFF), so no code all terminals share
                                // opens it.
                                try
                                {
                                    // Uses the same key:value; layout as the user converter, so
                                    // StringUsuarioParaPerson reads both alike; only ID, name,
                                    // FPMark and SpecialMessage differ from user records.
                                    string ADMIN = "PersonID:" + 9999 + ";" +
                                            "Password:" + "0" + ";" +
                                            "CardNo:" + "FFFFFFFF" + ";" +
                                            "Name:" + "ADMINPADRAO" + ";" +
                                            "Dept:" + "0" + ";" +
                                            "Group:" + "1" + ";" +
                                            "KQOption:" + "0" + ";" +
                                            "FPMark:" + "0" + ";" +
                                            "SpecialMessage:" + "3" + ";" +
                                            "Digital1:" + ";" +
                                            "Digital2:" + ";";

                                    Rennerio.Framework.Anviz.TerminalBiometrico.PERSONINFOEX Oobjeto = new Rennerio.Framework.Anviz.TerminalBiometrico.PERSONINFOEX();
                                    // Parsed with the same true flag used for user records, then
                                    // given the same model flag and upload call, so it reaches
                                    // LN30ID terminals in their own format.
                                    Rennerio.Framework.Anviz.TerminalBiometrico.StringUsuarioParaPerson(ADMIN, ref Oobjeto, true);
                                    Oobjeto.Password = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };

                                    //TERMINAL BIOMETRICO
                                    byte[] YoobaPacket = Rennerio.Framework.Anviz.TerminalBiometrico.UploadPersonInformationExtended(
                                                   0, Convert.ToByte(1),
                                                   new Rennerio.Framework.Anviz.TerminalBiometrico.PERSONINFOEX[] { Oobjeto },
                                                       ((item.Modelo == "ANVIZ - LN30ID") ? (byte)1 : (byte)0));

                                    // Sent whenever the connection got this far, even if every
                                    // user before it was skipped, and a failure here is recorded
                                    // against the terminal.
                                    socketCliente.Send(YoobaPacket, YoobaPacket.Length, SocketFlags.Partial);
                                    System.Threading.Thread.Sleep(new System.TimeSpan(0, 0, 0, 0, 150));

                                }
                                catch (Exception)
                                {
                                    // This rethrow reaches the catch at the terminal level, which
                                    // records the failed administrator upload.
                                    throw;
                                }

                                #endregion
                            }
                            catch (Exception ex)
                            {
                                // Records the terminal once; users already uploaded before the
                                // failure stay on the terminal.
                                Falhas.Add(item.HostIP + ": " + ex.Message);
                            }
                        }

                        // Disconnect is only tried on a live socket, while Close always runs, so
                        // each terminal's socket is released before the next one is opened.
                        if (socketCliente.Connected)
                            socketCliente.Disconnect(false);
                        socketCliente.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Passes the error on to IniciaTransferencia; any Falhas collected so far are not
                // shown in that case, only this single message.
                throw ex;
            }

            // The form closes with OK only when no exception escaped the transfer and no board or
            // terminal failed. Errors swallowed per user still end in OK.
            if (Falhas.Count > 0)
            {
                // All recorded failures are shown together in one message box, one line per board
                // or terminal.
                MessageBox.Show(string.Join(Environment.NewLine, Falhas));
                // Setting DialogResult on a form shown with ShowDialog closes it; Abort tells the
                // caller that at least one target failed.
                DialogResult = DialogResult.Abort;
            }
            else
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Builds one Linear frame that writes or deletes a device. Any exception inside is
        /// passed on to the caller, whose board-level catch records it and skips the rest of that
        /// board.
        /// </summary>
        public static byte[] ConverteDispositivoParaPlaca(PRT_DispositivoDTO pDispositivo, bool pExcluir)
        {

            byte[] oDadosLinear = null;

            try
            {
                // Both catch blocks only rethrow, so every exception from parsing or frame
                // building reaches the caller.
                try
                {
                    byte Tipo;
                    // First mapping from type text to an intermediate code. Matches are exact, and
                    // any other text gets 1, including a type that only contains "CARTÃO (TAG)".
                    switch (pDispositivo.Tipo)
                    {
                        case "CARTÃO (TAG)":
                            Tipo = 2;
                            break;
                        case "CONTROLE REMOTO":
                            Tipo = 0;
                            break;
                        case "SENHA":
                            Tipo = 5;
                            break;
                        case "BIOMETRIA":
                            Tipo = 3;
                            break;
                        case "TAG PASSIVO":
                            Tipo = 4;
                            break;
                        default:
                            Tipo = 1;
                            break;
                    }

                    //CODIGO LINEAR
                    UInt64 CodigoDispositivo = 0;
                    // Card and biometric devices take their code from FacilityCodeHex, other types
                    // from FacilityCode. Both are parsed as hexadecimal, so "1A" gives 26. An
                    // empty or non-hex value throws to the caller.
                    if (pDispositivo.Tipo.Contains("CARTÃO (TAG)") || pDispositivo.Tipo == "BIOMETRIA")
                        CodigoDispositivo = UInt64.Parse(pDispositivo.FacilityCodeHex, System.Globalization.NumberStyles.HexNumber);
                    else
                    {
                        CodigoDispositivo = UInt64.Parse(pDispositivo.FacilityCode, System.Globalization.NumberStyles.HexNumber);
                    }

                    // Reader data is zero in every frame this method builds.
                    UInt16 DadosLeitora = Convert.ToUInt16("0000");
                    int CodigoRota = 0;
                    // NumeroRota counts from one: 3 becomes route 2, and 0 or a negative value
                    // becomes route 0.
                    if (pDispositivo.NumeroRota > 0)
                        CodigoRota = pDispositivo.NumeroRota - 1;


                    //FLAGS DE CADASTRO
                    byte LeitoraUm = 0;
                    byte LeitoraDois = 0;
                    byte LeitoraTres = 0;
                    byte LeitoraQuatro = 0;
                    // All reader flags are zero; only Panico varies, 1 when the device is marked
                    // for panic.
                    byte LeitoraBio = 0;
                    byte Panico = Convert.ToByte(pDispositivo.Panico ? 1 : 0);

                    //DADAS VALIDADES
                    DateTime ValidadeInicial = pDispositivo.DataValidadeInicial.AddYears(-1);
                    // The start of validity is moved one year earlier than the stored value, so a
                    // start in year N is sent as the same day and month in year N-1. The end is
                    // sent unchanged.
                    DateTime ValidadeFinal = pDispositivo.DataValidadeFinal;

                    byte QtdEvento = Convert.ToByte("0");
                    // Every written frame carries an event count of 0 and a consumed count of 255.
                    byte QtdEventoConsumido = Convert.ToByte("255");


                    flagsCadastro flagsCadastro = new flagsCadastro(LeitoraUm, LeitoraDois, LeitoraTres,
                        LeitoraQuatro, LeitoraBio, Panico);

                    // Status 0 and function 1, the same pair the biometric converter passes by
                    // name.
                    flagsStatus flagsStatus = new flagsStatus(0, 1);

                    // Day and month are narrowed to bytes, while the year goes through as a full
                    // integer.
                    s_validade ValidadePadrao = new s_validade((byte)ValidadeInicial.Day, (byte)ValidadeInicial.Month,
                                            ValidadeInicial.Year, (byte)ValidadeFinal.Day, (byte)ValidadeFinal.Month,
                                            ValidadeFinal.Year);

                    #region AJUSTE LINEAR

                    // Second mapping, to the controller's own codes. Traced end to end: CONTROLE
                    // REMOTO 0 to 1, unknown text 1 to 2, CARTÃO (TAG) 2 to 3, BIOMETRIA 3 to 5,
                    // TAG PASSIVO 4 to 6, SENHA 5 to 7.
                    switch (Tipo)
                    {
                        case 0:
                            Tipo = 1; //CONTROLE LINEAR
                            break;
                        case 1:
                            Tipo = 2; //SENHA LINEAR
                            break;
                        case 2:
                            Tipo = 3; //CARTÃO LINEAR
                            break;
                        case 3:
                            Tipo = 5; //BIOMETRIA LINEAR
                            break;
                        case 4:
                            Tipo = 6; //TAG LINEAR
                            break;
                        case 5:
                            Tipo = 7; //TECLADO LINEAR
                            break;
                    }

                    #endregion AJUSTE LINEAR

                    // Deletion needs only the type and the code, while writing also sends route,
                    // flags, validity and FacilityCode as text.
                    if (pExcluir)
                        oDadosLinear = new ControladoraLinear().ApagarDispositivo(Tipo, CodigoDispositivo);
                    else
                        oDadosLinear = new ControladoraLinear().GravarDispositivo(Tipo, CodigoDispositivo, (int)DadosLeitora, CodigoRota,
                        flagsCadastro, flagsStatus, QtdEvento, QtdEventoConsumido, ValidadePadrao, pDispositivo.FacilityCode.ToString());
                }
                catch
                {
                    throw;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return oDadosLinear;
        }

        /// <summary>
        /// Same frame as for devices, but the type comes from pTipo, so one user can be sent once
        /// as a biometric and once as a card. Failures are passed on to the caller, just as for devices.
        /// </summary>
        public static byte[] ConverteBiometriaParaPlaca(PRT_BiometriaDTO pBiometria, string pTipo, bool pExcluir, bool pIdentificacao = false)
        {
            byte[] oDadosLinear = null;

            try
            {
                try
                {
                    byte Tipo;
                    // Same first mapping as for devices, but keyed on pTipo. Transferencia passes
                    // only BIOMETRIA and CARTÃO (TAG), which give 3 and 2 here and 5 and 3 after
                    // the second mapping.
                    switch (pTipo)
                    {
                        case "CARTÃO (TAG)":
                            Tipo = 2;
                            break;
                        case "CONTROLE REMOTO":
                            Tipo = 0;
                            break;
                        case "SENHA":
                            Tipo = 5;
                            break;
                        case "BIOMETRIA":
                            Tipo = 3;
                            break;
                        case "TAG PASSIVO":
                            Tipo = 4;
                            break;
                        default:
                            Tipo = 1;
                            break;
                    }

                    //CODIGO LINEAR
                    UInt64 CodigoDispositivo = 0;
                    // With pIdentificacao the code is NumeroPosicao: it is written as hex and
                    // parsed back as hex, so 26 becomes "1A" and then 26 again. Both branches are
                    // identical, so the type does not change the code.
                    if (pIdentificacao)
                    {
                        if (pTipo.Contains("CARTÃO (TAG)") || pTipo == "BIOMETRIA")
                            CodigoDispositivo = UInt64.Parse(pBiometria.NumeroPosicao.ToString("X").ToString(), System.Globalization.NumberStyles.HexNumber);
                        else
                            CodigoDispositivo = UInt64.Parse(pBiometria.NumeroPosicao.ToString("X").ToString(), System.Globalization.NumberStyles.HexNumber);
                    }
                    else
                    {
                        // Otherwise card and biometric frames use IdentificacaoHex and other types
                        // use Identificacao, both read as hex; Identificacao "123" gives 0x123,
                        // which is 291.
                        if (pTipo.Contains("CARTÃO (TAG)") || pTipo == "BIOMETRIA")
                            CodigoDispositivo = UInt64.Parse(pBiometria.IdentificacaoHex.ToString(), System.Globalization.NumberStyles.HexNumber);
                        else
                            CodigoDispositivo = UInt64.Parse(pBiometria.Identificacao.ToString(), System.Globalization.NumberStyles.HexNumber);
                    }

                    UInt16 DadosLeitora = Convert.ToUInt16("0000");
                    int CodigoRota = 0;
                    // Same route rule as for devices: a one-based NumeroRota becomes zero-based,
                    // and 0 or less becomes route 0.
                    if (pBiometria.NumeroRota > 0)
                        CodigoRota = pBiometria.NumeroRota - 1;

                    //FLAGS DE CADASTRO
                    byte LeitoraUm = 0;
                    byte LeitoraDois = 0;
                    byte LeitoraTres = 0;
                    byte LeitoraQuatro = 0;
                    byte LeitoraBio = 0;
                    byte Panico = Convert.ToByte(pBiometria.Panico ? 1 : 0);

                    //DADAS VALIDADES
                    DateTime ValidadeInicial = DateTime.Now.AddYears(-1);
                    // Validity does not come from the record: it runs from one year before now to
                    // fifty years after now, taken from two separate reads of the clock.
                    DateTime ValidadeFinal = DateTime.Now.AddYears(50);

                    byte QtdEvento = Convert.ToByte("0");
                    byte QtdEventoConsumido = Convert.ToByte("255");

                    flagsCadastro flagsCadastro = new flagsCadastro(LeitoraUm, LeitoraDois, LeitoraTres,
                        LeitoraQuatro, LeitoraBio, Panico);

                    flagsStatus flagsStatus = new flagsStatus(status: 0, funcao: 1);

                    s_validade ValidadePadrao = new s_validade((byte)ValidadeInicial.Day, (byte)ValidadeInicial.Month,
                                            ValidadeInicial.Year, (byte)ValidadeFinal.Day, (byte)ValidadeFinal.Month,
                                            ValidadeFinal.Year);

                    #region AJUSTE LINEAR

                    switch (Tipo)
                    {
                        case 0:
                            Tipo = 1; //CONTROLE LINEAR
                            break;
                        case 1:
                            Tipo = 2; //SENHA LINEAR
                            break;
                        case 2:
                            Tipo = 3; //CARTÃO LINEAR
                            break;
                        case 3:
                            Tipo = 5; //BIOMETRIA LINEAR
                            break;
                        case 4:
                            Tipo = 6; //TAG LINEAR
                            break;
                        case 5:
                            Tipo = 7; //TECLADO LINEAR
                            break;
                    }

                    #endregion AJUSTE LINEAR

                    // The last argument is Identificacao even when the code above came from
                    // NumeroPosicao.
                    if (pExcluir)
                        oDadosLinear = new ControladoraLinear().ApagarDispositivo(Tipo, CodigoDispositivo);
                    else
                        oDadosLinear = new ControladoraLinear().GravarDispositivo(Tipo, CodigoDispositivo, (int)DadosLeitora, CodigoRota,
                        flagsCadastro, flagsStatus, QtdEvento, QtdEventoConsumido, ValidadePadrao, pBiometria.Identificacao.ToString());
                }
                catch
                {
                    throw;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return oDadosLinear;
        }

        /// <summary>
        /// Builds the Anviz person record by writing a key:value; string and letting
        /// StringUsuarioParaPerson fill a PERSONINFOEX from it. pAdmin changes only FPMark, from 0
        /// to 3. Exceptions are not caught here and go to the caller.
        /// </summary>
        public static Rennerio.Framework.Anviz.TerminalBiometrico.PERSONINFOEX ConverteBiometriaParaTerminalBiometrico(PRT_BiometriaDTO pBiometriaDTO, bool pAdmin = false)
        {
            // The fallback assigned below is long enough for the four-character Substring, and the
            // parsed password is replaced with 0xFF bytes at the end whenever Senha differs from
            // the record's own value. A password with surrounding spaces is used untrimmed, so "
            // 1234 " sends "234 ".
            string Senha = "";

            // A password needs at least four characters; otherwise the terminal gets none (FF FF FF,
            // set below), not a shared default. Only the last four characters are sent, so "12345" is
            // sent as "2345".
            if (pBiometriaDTO.Senha != null && pBiometriaDTO.Senha.Trim() != string.Empty && pBiometriaDTO.Senha.Length > 3)
                Senha = pBiometriaDTO.Senha;
            else
                Senha = "135798640";

            // The card prefix stays "00" when Observacao is exactly "00"; otherwise it is chosen
            // from Identificacao below.
            string CardNoTreax = "00";

            // Reads the three characters starting eight from the end of Identificacao as a number:
            // 100 or more gives "00", less gives "72". From "0012345678" the slice "123" gives
            // "00", from "0000045678" the slice "000" gives "72". A shorter or non-numeric
            // Identificacao throws.
            if (!pBiometriaDTO.Observacao.Equals("00"))
                CardNoTreax = (Convert.ToInt32(pBiometriaDTO.Identificacao.Substring(pBiometriaDTO.Identificacao.Length - 8, 3)).ToString().Length > 2 ? "00" : "72");

            // CardNo is the prefix plus the last six characters of IdentificacaoHex, padded on the
            // left with zeros: "ABC" with prefix "72" gives "72000ABC", and "1234567" keeps
            // "234567". PersonID is NumeroPosicao and Name is Observacao.
            string Pessoa = "PersonID:" + pBiometriaDTO.NumeroPosicao + ";" +
                  "Password:" + Senha.Substring(Senha.Length - 4, 4) + ";" +
                  "CardNo:" + CardNoTreax + pBiometriaDTO.IdentificacaoHex.PadLeft(6, '0').Substring(pBiometriaDTO.IdentificacaoHex.PadLeft(6, '0').Length - 6, 6) + ";" +
                  "Name:" + pBiometriaDTO.Observacao + ";" +
                  "Dept:" + "0" + ";" +
                  "Group:" + "1" + ";" +
                  "KQOption:" + "0" + ";" +
                  "FPMark:" + (pAdmin == false ? "0" : "3") + ";" +
                  "SpecialMessage:" + "80" + ";" +
                  "Digital1:" + ";" +
                  "Digital2:" + ";";

            // PRIMEIRO FORMO A STRING COM OS DADOS DA PESSOA
            Rennerio.Framework.Anviz.TerminalBiometrico.PERSONINFOEX PessoaTBBio = new Rennerio.Framework.Anviz.TerminalBiometrico.PERSONINFOEX();
            // The parser fills PessoaTBBio in place through ref, and the password check below then
            // runs on the filled record.
            Rennerio.Framework.Anviz.TerminalBiometrico.StringUsuarioParaPerson(Pessoa, ref PessoaTBBio, true);
            if (Senha != pBiometriaDTO.Senha)
                PessoaTBBio.Password = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };

            return PessoaTBBio;
        }

    }
}
