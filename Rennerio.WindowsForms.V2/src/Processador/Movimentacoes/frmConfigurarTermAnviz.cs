/*
 * Manages one networked fingerprint terminal through the static TerminalBiometrico device calls,
 * always with machine number 0. The constructor loads the client's stored records and resolves the
 * reader address. Load registers that address, enables the tabs only on success and fills the
 * setup fields from the device. The send tab passes checked stored records to a processing dialog.
 * The terminal tab downloads the device's users and can import them into a flat or delete them,
 * and the setup tab writes settings back. The delete and download handlers register again on each
 * click and unregister on their success paths, and closing disconnects only after a successful
 * load.
 */
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Framework.Anviz;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Framework.Anviz;
using System.Threading;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    /// <summary>
    /// Passes itself as the view to ConfigurarTermAnvizNegocios, which serves the database reads
    /// and saves. Every device call in this form goes through the static TerminalBiometrico methods
    /// with machine number 0, so all handlers share one device slot.
    /// </summary>
    public class frmConfigurarTermAnviz : Form, View.Processador.Movimentacoes.IConfigurarTermAnvizView
    {
        /// <summary>
        /// Terminal being configured. It supplies Porta, HostIP and CodigoCliente, it is the single
        /// target in the send list, and it is the terminal given to the import connection.
        /// </summary>
        private PRO_TerminalBiometricoDTO terminalBiometricoDTO;
        /// <summary>
        /// Dotted address built once in the constructor. Only Load reads this field; the click
        /// handlers declare a local of the same name and rebuild it from _ipAddress each time.
        /// </summary>
        private string readerIPAddress;
        /// <summary>
        /// Kept so the per-click handlers can rebuild the dotted address each time they register
        /// the connection again.
        /// </summary>
        private IPAddress _ipAddress;

        /// <summary>
        /// Built with this form as its view. It provides the client's record list, the lookup by
        /// client and position, and the save used on import.
        /// </summary>
        private ConfigurarTermAnvizNegocios _negocios;

        /// <summary>
        /// Builds the screen for one terminal. The fingerprint grid is filled from the terminal's
        /// client code, and the reader address is resolved once here for every later device call.
        /// </summary>
        public frmConfigurarTermAnviz(PRO_TerminalBiometricoDTO pTerminalBiometricoDTO)
        {
            // Must run first, because BSBiometriaDTO and the other controls are created here and
            // the following lines use them.
            InitializeComponent();
            terminalBiometricoDTO = pTerminalBiometricoDTO;
            // Created before the grid is filled, because the next statement asks it for the
            // client's records.
            _negocios = new ConfigurarTermAnvizNegocios(this);

            // The grid of fingerprints to send lists every record of the terminal's client, not
            // only records already on the device.
            BSBiometriaDTO.DataSource = _negocios.RetornarBiometriaPorCliente(pTerminalBiometricoDTO.CodigoCliente);

            try
            {
                // HostIP may be a host name. DNS resolution keeps the first IPv4 address, so a
                // host with only IPv6 records leaves _ipAddress null.
                _ipAddress = Dns.GetHostAddresses(pTerminalBiometricoDTO.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
            }
            catch
            {
                try
                {
                    // If resolution throws, the text is parsed as a literal address. If that also
                    // fails, _ipAddress stays null and readerIPAddress stays unset.
                    _ipAddress = IPAddress.Parse(pTerminalBiometricoDTO.HostIP);
                }
                catch { }
            }

            // MapToIPv4 turns an IPv4-mapped IPv6 literal into dotted form, so the device library
            // always receives an "a.b.c.d" string.
            if (_ipAddress != null)
                readerIPAddress = _ipAddress.MapToIPv4().ToString();
        }

        /// <summary>
        /// Runs when the form first shows. The port box is filled from the DTO and then parsed, so
        /// a non-numeric Porta throws FormatException from Convert.ToInt32 before any device call
        /// is made.
        /// </summary>
        private void frmConfigurarTermAnviz_Load(object sender, EventArgs e)
        {
            try
            {
                // CONEXAO - ANVIZ
                txtPorta.Text = terminalBiometricoDTO.Porta;

                // Machine number 0 is the handle used by every CKT_ call on this screen. A zero
                // return means registration failed, and the tabs then stay disabled.
                int iRetorno = TerminalBiometrico.CKT_RegisterNetWithPort(0, Convert.ToInt32(txtPorta.Text),readerIPAddress);

                if (iRetorno != 0)
                {

                    // xtcPrincipal.Enabled also records that the connection succeeded. The closing
                    // handler checks it to decide whether to disconnect.
                    xtcPrincipal.Enabled = true;

                    // Called only after a successful registration and before any information is
                    // read from the device.
                    TerminalBiometrico.CKT_NetDaemon();

                    // Device reads run only on this success path. Without a connection the setup
                    // fields keep their designer defaults and the log box stays empty.
                    CarregaInformacoesAparelho();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills the text log and the setup controls from the device. Each block runs only when its
        /// read call returns nonzero, so a failed read leaves the designer defaults in place.
        /// </summary>
        private void CarregaInformacoesAparelho()
        {
            // s0 and s1 hold the hex text of the two version words, k walks the four byte
            // positions, and i0 and i2 hold the current byte of each word.
            string s0;
            string s1;
            string strVersion;
            string strVersion2;
            int k;
            byte i0;
            byte i2;

            // A new, zeroed struct that the ref call fills in place; it is read only when the call
            // returns nonzero.
            TerminalBiometrico.DEVICEINFO deviceInfo = new TerminalBiometrico.DEVICEINFO();

            if (TerminalBiometrico.CKT_GetDeviceInfoEx(0, ref deviceInfo) != 0)
            {
                // Each version word is printed as eight hex digits, one pair per byte, so the loop
                // below can take bytes by position.
                s0 = String.Format("{0:x8}", deviceInfo.MajorVersion).ToUpper();
                s1 = String.Format("{0:x8}", deviceInfo.MinorVersion).ToUpper();
                
                // Both strings grow by one character per byte in the loop below, so each ends with
                // four characters.
                strVersion = "";
                strVersion2 = "";

                // Reads the byte pairs from the last one to the first and turns each byte into a
                // character. For example, 0x00313233 gives "00313233", read as 33, 32, 31, 00,
                // which yields "321" followed by a NUL.
                for (k = 4; k > 0; k--)
                {
                    // For byte k, positions k*2-2 and k*2-1 select its two hex digits. With k = 4
                    // these are characters 6 and 7, the low byte. Convert.ToByte with base 16
                    // accepts the "0x" prefix.
                    i0 = Convert.ToByte("0x" + s0[k * 2 - 2] + s0[k * 2 - 1], 16);
                    i2 = Convert.ToByte("0x" + s1[k * 2 - 2] + s1[k * 2 - 1], 16);
                    strVersion = strVersion + ((char)i0).ToString();
                    strVersion2 = strVersion2 + ((char)i2).ToString();
                }

                // The major characters come first and the minor ones after, giving eight
                // characters in all with any NULs kept.
                string strVersion3 = strVersion + strVersion2;
                string strPassword = "";

                // AdminPassword is read as exactly eight bytes, each cast to a char. Trailing zero
                // bytes stay in the string as NULs.
                for (k = 0; k < 8; k++)
                {
                    strPassword = strPassword + Convert.ToChar(deviceInfo.AdminPassword[k]).ToString();
                }

                // The log lines below show raw device values. Some of them also set the control
                // that the save handler later reads back.
                textBox1.AppendText("ADMIN PASSWORD: " + strPassword);
                textBox1.AppendText(Environment.NewLine);
                textBox1.AppendText("AUTO UPDATE ALLOW: " + deviceInfo.AutoUpdateAllow);
                // The radio items hold the values 0 and 1 in that order, so the device value is
                // used directly as the index. Any other value is outside the items.
                rgAutoUpdate.SelectedIndex = deviceInfo.AutoUpdateAllow;
                textBox1.AppendText(Environment.NewLine);
                textBox1.AppendText("DEFAULT AUTH: " + deviceInfo.DefaultAuth);
                textBox1.AppendText(Environment.NewLine);
                textBox1.AppendText("FIX WIEGAND HEAD: " + deviceInfo.FixWGHead);
                textBox1.AppendText(Environment.NewLine);
                textBox1.AppendText("ID: " + deviceInfo.ID);
                textBox1.AppendText(Environment.NewLine);
                textBox1.AppendText("KQ REPEAT TIME: " + deviceInfo.KQRepeatTime);
                textBox1.AppendText(Environment.NewLine);
                textBox1.AppendText("LOCK DELAY TIME: " + deviceInfo.LockDelayTime);
                textBox1.AppendText(Environment.NewLine);
                textBox1.AppendText("MAJOR VERSION: " + deviceInfo.MajorVersion + " - " + s0);
                textBox1.AppendText(Environment.NewLine);
                textBox1.AppendText("MINOR VERSION: " + deviceInfo.MinorVersion + " - " + s1);
                textBox1.AppendText(Environment.NewLine);
                textBox1.AppendText("VERSION: " + strVersion3);
                textBox1.AppendText(Environment.NewLine);
                textBox1.AppendText("PARAMETER: " + deviceInfo.Parameter);
                textBox1.AppendText(Environment.NewLine);
                textBox1.AppendText("REAL TIME ALLOW: " + deviceInfo.RealTimeAllow);
                textBox1.AppendText(Environment.NewLine);
                textBox1.AppendText("RING ALLOW: " + deviceInfo.RingAllow);
                // Ring follows the auto-update rule: the device value indexes the 0 and 1 radio
                // items, and the save handler writes SelectedIndex back unchanged.
                rgRing.SelectedIndex = deviceInfo.RingAllow;
                textBox1.AppendText(Environment.NewLine);
                textBox1.AppendText("SPEAKER VOLUME: " + deviceInfo.SpeakerVolume);
                textBox1.AppendText(Environment.NewLine);
                textBox1.AppendText("WIEGAND OPTION: " + deviceInfo.WGOption);
                // The Wiegand option is used as an index into the four combo items. The save
                // handler sends SelectedIndex back, so the item order must match the device's
                // numbering.
                cbxTipoWiegand.SelectedIndex = deviceInfo.WGOption;
                textBox1.AppendText(Environment.NewLine);
            }

            // Filled by reference like DEVICEINFO. Every address and MAC control below is set only
            // when this read returns nonzero.
            TerminalBiometrico.NETINFO netInfo = new TerminalBiometrico.NETINFO();

            if (TerminalBiometrico.CKT_GetDeviceNetInfo(0, ref netInfo) != 0)
            {

                // Logs the local operating system's platform name before the network values. It is
                // not a device value.
                textBox1.AppendText(Environment.OSVersion.Platform.ToString());
                textBox1.AppendText(Environment.NewLine);

                textBox1.AppendText(netInfo.IP[0].ToString() + "." + netInfo.IP[1].ToString() + "." + netInfo.IP[2].ToString()
                    + "." + netInfo.IP[3].ToString() + "\n");
                // The address text ends with "\n". The save handler trims it before splitting on
                // '.'.
                stxtIPHost.Text = netInfo.IP[0].ToString() + "." + netInfo.IP[1].ToString() + "." + netInfo.IP[2].ToString()
                    + "." + netInfo.IP[3].ToString() + "\n";
                textBox1.AppendText(Environment.NewLine);

                textBox1.AppendText(netInfo.Mask[0].ToString() + "." + netInfo.Mask[1].ToString() + "." + netInfo.Mask[2].ToString()
                    + "." + netInfo.Mask[3].ToString() + "\n");
                // The mask, gateway and server texts also end with "\n". The save handler's Trim
                // removes it before Split, otherwise the last part would not convert to a byte.
                stxtMask.Text = netInfo.Mask[0].ToString() + "." + netInfo.Mask[1].ToString() + "." + netInfo.Mask[2].ToString()
                    + "." + netInfo.Mask[3].ToString() + "\n";
                textBox1.AppendText(Environment.NewLine);

                textBox1.AppendText(netInfo.Gateway[0].ToString() + "." + netInfo.Gateway[1].ToString() + "." + netInfo.Gateway[2].ToString()
                    + "." + netInfo.Gateway[3].ToString() + "\n");
                stxtGateway.Text = netInfo.Gateway[0].ToString() + "." + netInfo.Gateway[1].ToString() + "." + netInfo.Gateway[2].ToString()
                    + "." + netInfo.Gateway[3].ToString() + "\n";
                textBox1.AppendText(Environment.NewLine);

                textBox1.AppendText(netInfo.ServerIP[0].ToString() + "." + netInfo.ServerIP[1].ToString() + "." + netInfo.ServerIP[2].ToString()
                    + "." + netInfo.ServerIP[3].ToString() + "\n");
                stxtServidor.Text = netInfo.ServerIP[0].ToString() + "." + netInfo.ServerIP[1].ToString() + "." + netInfo.ServerIP[2].ToString()
                    + "." + netInfo.ServerIP[3].ToString() + "\n";

                // Shows the MAC as six upper-case two-digit hex pairs joined by '-'. For example,
                // bytes 0, 17 and 171 give "00-11-AB".
                lblMAC.Text = string.Format("{0:x2}", netInfo.MAC[0]).ToUpper() + "-"
                    + string.Format("{0:x2}", netInfo.MAC[1]).ToUpper() + "-"
                    + string.Format("{0:x2}", netInfo.MAC[2]).ToUpper() + "-"
                    + string.Format("{0:x2}", netInfo.MAC[3]).ToUpper() + "-"
                    + string.Format("{0:x2}", netInfo.MAC[4]).ToUpper() + "-"
                    + string.Format("{0:x2}", netInfo.MAC[5]).ToUpper() + "\n";

            }
        }

        /// <summary>
        /// Writes the settings in two chains. In each nested chain, a step runs only if the one
        /// before it returned nonzero, so one failure skips the rest of that chain. The address
        /// chain still runs when the first chain fails.
        /// </summary>
        private void btnSalvarTerminalB_Click(object sender, EventArgs e)
        {
            try
            {
                // For example, if CKT_SetRingAllow returns 0, neither the auto-update choice nor
                // the password is sent. The address chain below still runs.
                if (TerminalBiometrico.CKT_SetWG(0, cbxTipoWiegand.SelectedIndex) != 0)
                {
                    if (TerminalBiometrico.CKT_SetRingAllow(0, rgRing.SelectedIndex) != 0)
                    {
                        if (TerminalBiometrico.CKT_SetAutoUpdate(0, rgAutoUpdate.SelectedIndex) != 0)
                        {
                            if (TerminalBiometrico.CKT_SetDeviceAdminPassword(0, "<device-admin-password>") != 0)
                            {
                            }

                        }
                    }

                }

                // Each field must hold four dot-separated numbers from 0 to 255. Fewer parts throw
                // IndexOutOfRangeException, and a value above 255 throws OverflowException from
                // Convert.ToByte.
                string[] hIP = stxtIPHost.Text.Trim().Split('.');
                string[] hMask = stxtMask.Text.Trim().Split('.');
                string[] hGateway = stxtGateway.Text.Trim().Split('.');
                string[] hServidor = stxtServidor.Text.Trim().Split('.');

                if (TerminalBiometrico.CKT_SetDeviceIPAddr(0, new byte[4] { Convert.ToByte(hIP[0]), Convert.ToByte(hIP[1]), Convert.ToByte(hIP[2]), Convert.ToByte(hIP[3]) }) != 0)
                {
                    // Each array is built only when its step is reached. A bad gateway text
                    // therefore throws only after the IP and mask writes have already gone to the
                    // device.
                    if (TerminalBiometrico.CKT_SetDeviceMask(0, new byte[4] { Convert.ToByte(hMask[0]), Convert.ToByte(hMask[1]), Convert.ToByte(hMask[2]), Convert.ToByte(hMask[3]) }) != 0)
                    {
                        if (TerminalBiometrico.CKT_SetDeviceGateway(0, new byte[4] { Convert.ToByte(hGateway[0]), Convert.ToByte(hGateway[1]), Convert.ToByte(hGateway[2]), Convert.ToByte(hGateway[3]) }) != 0)
                        {
                            if (TerminalBiometrico.CKT_SetDeviceServerIPAddr(0, new byte[4] { Convert.ToByte(hServidor[0]), Convert.ToByte(hServidor[1]), Convert.ToByte(hServidor[2]), Convert.ToByte(hServidor[3]) }) != 0)
                            {
                            }
                        }
                    }
                }

                // The success message depends only on the port write. After it, the connection is
                // registered again using the port and the IP typed on this screen, so later calls
                // go to the new address.
                if (TerminalBiometrico.CKT_SetDevicePort(0, Int32.Parse(txtPorta.Text.Trim())) != 0)
                {
                    XtraMessageBox.Show("Sucesso.");
                    // The IP text is trimmed here too, so the trailing newline added at load is
                    // not passed to the registration.
                    TerminalBiometrico.CKT_RegisterNetWithPort(0, Convert.ToInt32(txtPorta.Text.Trim()), stxtIPHost.Text.Trim());
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Disconnects only if the connection on load succeeded.
        /// </summary>
        private void frmConfiguraTerminalBiometricoAnviz_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (xtcPrincipal.Enabled)
                TerminalBiometrico.CKT_Disconnect(); // DESCONECTA ANVIZ
        }

        /// <summary>
        /// Wired to the factory-reset button, which the designer creates with Visible set to false.
        /// </summary>
        private void btnPadraoFabrica_Click(object sender, EventArgs e)
        {
            try
            {
                // Restores the device to factory settings. Only a nonzero return shows the success
                // message.
                if (TerminalBiometrico.CKT_ResetDevice(0) != 0)
                    XtraMessageBox.Show("Sucesso.");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends the checked rows to the terminal through the processing dialog, as type "B" with
        /// this terminal as the only target.
        /// </summary>
        private void btnEnviarBiometrias_Click(object sender, EventArgs e)
        {

            try
            {
                try
                {
                    List<PRT_BiometriaDTO> LstBiometria = new List<PRT_BiometriaDTO>();
                    // In checkbox selection mode, these are the row handles of the checked rows.
                    // Each handle is turned back into its bound record below.
                    int[] iSelecionados = pbgvBiometrias.GetSelectedRows();

                    if (iSelecionados != null && iSelecionados.Count() > 0)
                    {

                        foreach (int l in iSelecionados)
                        {
                            // GetRow returns the object bound to the handle. BSBiometriaDTO holds
                            // PRT_BiometriaDTO items, so the cast matches the grid's data.
                            LstBiometria.Add((PRT_BiometriaDTO)pbgvBiometrias.GetRow(l));
                        }

                        if (LstBiometria != null && LstBiometria.Count > 0)
                        {

                            // The dialog takes a list of terminals. Here it holds only this form's
                            // terminal, so records go to no other device.
                            List<PRO_TerminalBiometricoDTO> LstTerminal = new List<PRO_TerminalBiometricoDTO>();
                            LstTerminal.Add(terminalBiometricoDTO);

                            // The second argument is true when the hidden combo shows its second
                            // item, "EXCLUIR". The default "CADASTRAR" gives false.
                            Componentes.frmProcessaEnvioDadosPlaca _frmProcessaBiometria = new Componentes.frmProcessaEnvioDadosPlaca(false,
                                cbxFuncaoBiometria.SelectedIndex == 1, "B", LstBiometria, null, LstTerminal, null); //BIOMETRIA

                            // Only DialogResult.OK shows the success message. Closing the dialog
                            // in any other way shows nothing, and the selection is still cleared
                            // below.
                            if (_frmProcessaBiometria.ShowDialog().Equals(DialogResult.OK))
                                XtraMessageBox.Show("Sucesso");
                        }
                    }

                    // The selection is cleared even when nothing was sent, so a second click never
                    // sends the same rows again.
                    pbgvBiometrias.ClearSelection();

                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #region Apagar Biometria


        /// <summary>
        /// Registers the connection again, removes every person record from the device and then
        /// unregisters. The loading overlay stays on screen for the whole operation.
        /// </summary>
        private void btnApagarTodos_Click(object sender, EventArgs e)
        {
            try
            {
                UtilForms.AbrirCarregar(this);

                try
                {
                    // _ipAddress is read again here. If resolution failed in the constructor, this
                    // line throws and the outer catch shows "Erro".
                    string readerIPAddress = _ipAddress.MapToIPv4().ToString();

                    int iRetorno = TerminalBiometrico.CKT_RegisterNetWithPort(0, Convert.ToInt32(terminalBiometricoDTO.Porta), readerIPAddress);

                    if (iRetorno != 0)
                    {
                        TerminalBiometrico.CKT_DeleteAllPersonInfo(0);

                        XtraMessageBox.Show("Sucesso");

                        TerminalBiometrico.CKT_UnregisterSnoNet(0);
                    }
                    else
                    {
                        XtraMessageBox.Show("Erro");
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                // The overlay is closed on both paths. It closes here after normal completion, or
                // in the outer catch when anything inside throws, because the inner catch
                // rethrows.
                UtilForms.FecharCarregar(this);
            }
            catch
            {
                UtilForms.FecharCarregar(this);
                XtraMessageBox.Show("Erro");
            }

        }

        /// <summary>
        /// Deletes the checked rows from the device by their NumeroPosicao, showing one message for
        /// each row.
        /// </summary>
        private void btnApagarUsuarios_Click(object sender, EventArgs e)
        {
            try
            {
                UtilForms.AbrirCarregar(this);

                try
                {
                    // A local copy of the dotted address that hides the field of the same name. It
                    // is rebuilt from _ipAddress on every click.
                    string readerIPAddress = _ipAddress.MapToIPv4().ToString();

                    int iRetorno = TerminalBiometrico.CKT_RegisterNetWithPort(0, Convert.ToInt32(terminalBiometricoDTO.Porta), readerIPAddress);

                    List<PRT_BiometriaDTO> LstBiometria = new List<PRT_BiometriaDTO>();
                    int[] iSelecionados = pbgvBiometrias.GetSelectedRows();

                    // A failed registration gives the same "no rows selected" message as an empty
                    // selection.
                    if (iRetorno != 0 && iSelecionados != null && iSelecionados.Count() > 0)
                    {
                        foreach (int l in iSelecionados)
                        {

                            // NumeroPosicao is passed as the device person number. The import
                            // stores the device ID in this same field, which links the two.
                            PRT_BiometriaDTO biometria = (PRT_BiometriaDTO)pbgvBiometrias.GetRow(l);
                            LstBiometria.Add(biometria);
                            // The device reports 1 for success, 0 for failure and -1 when no
                            // person has that number. Each code gets its own message.
                            int iRetornoDelete = TerminalBiometrico.CKT_DeletePersonInfo(0, biometria.NumeroPosicao, 255);

                            if (iRetornoDelete == 0)
                            {
                                XtraMessageBox.Show("Falha ao Deletar");
                            }
                            if (iRetornoDelete == -1)
                            {
                                XtraMessageBox.Show("Pessoa não encontrada" + biometria.NumeroPosicao.ToString());
                            }
                            if (iRetornoDelete == 1)
                            {
                                XtraMessageBox.Show("Sucesso");
                            }

                        }

                        // Unregisters only on the path where registration succeeded.
                        TerminalBiometrico.CKT_UnregisterSnoNet(0);
                    }
                    else
                    {
                        XtraMessageBox.Show("Nenhuma linha selecionada");
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                // Same overlay rule as the delete-all handler: closed here on success, or in the
                // outer catch after the rethrow, which then shows "Erro".
                UtilForms.FecharCarregar(this);
            }
            catch
            {
                UtilForms.FecharCarregar(this);
                XtraMessageBox.Show("Erro");
            }

        }

        #endregion

        #region Baixar Biometria

        /// <summary>
        /// Reads every user stored on the device into the lower grid. The import button is enabled
        /// only when at least one user came back.
        /// </summary>
        private void btnBaixarInformacoesBiometria_Click(object sender, EventArgs e)
        {
            // The overlay opens before the try block. The catch closes it before rethrowing, and
            // the normal path closes it at the end of the method.
            UtilForms.AbrirCarregar(this);

            try
            {
                // The earlier list is cleared first, so a failed read leaves the grid empty
                // instead of stale.
                BSRetornoBiometria.Clear();

                string readerIPAddress = _ipAddress.MapToIPv4().ToString();

                int iRetorno = TerminalBiometrico.CKT_RegisterNetWithPort(0, Convert.ToInt32(terminalBiometricoDTO.Porta), readerIPAddress);

                // On a failed registration the grid stays empty, and the import button keeps
                // whatever Enabled state it had from an earlier download.
                if (iRetorno != 0)
                {

                    //Biometria
                    int i;
                    int j;

                    // buf_num is filled by CKT_ListPersonInfoEx and passed to every progress call.
                    // count and buf_addr come back from each progress call and describe the
                    // current batch.
                    int ret = 0;

                    int count = 0;
                    int buf_num = 0;
                    int buf_addr = 0;
                    int next_flag = 0;

                    TerminalBiometrico.PERSONINFO PstruInfo = new TerminalBiometrico.PERSONINFO();

                    //LISTAR TODOS USUARIOS
                    if (TerminalBiometrico.CKT_ListPersonInfoEx(0, ref buf_num) == 1)
                    {
                        i = 1;

                        while (true)
                        {
                            // Each call gives a batch of count records at buf_addr. A return of 2
                            // means more batches follow, and any other value ends the loop after
                            // this batch is read.
                            next_flag = TerminalBiometrico.CKT_ListPersonProgress(buf_num, ref ret, ref count, ref buf_addr);

                            // A flag of zero means there is no batch to read. Because zero is not
                            // 2, the check below also ends the loop.
                            if (next_flag != 0)
                            {
                                // The record size comes from the marshalled struct, so the loop's
                                // pointer stride always matches the PERSONINFO layout.
                                int size = Marshal.SizeOf(PstruInfo);

                                //LOOP
                                for (j = 0; j < count; j++)
                                { // read the buffer data
                                    // A record that fails to copy or convert is logged with its
                                    // index j and skipped, and the rest of the batch is still
                                    // read.
                                    try
                                    {
                                        // Copies one record out of unmanaged memory into
                                        // PstruInfo.
                                        TerminalBiometrico.RtlMoveMemory(ref PstruInfo, buf_addr, size);

                                        // The pointer moves forward before the skip check, so
                                        // skipped records still advance to the next slot.
                                        buf_addr = buf_addr + size;
                                        // Negative IDs are not listed.
                                        if (PstruInfo.PersonID < 0)
                                        {
                                            continue;
                                        }

                                        RetornoBiometria biometria = new RetornoBiometria(); 
                                        
                                        // The device's number for the user. The import later saves
                                        // it as NumeroPosicao, and the delete button passes it as
                                        // the person number.
                                        biometria.ID = PstruInfo.PersonID;
                                        // The name bytes are decoded with the system ANSI code
                                        // page, and '?' and 'º' become spaces. The NUL padding is
                                        // kept.
                                        biometria.Nome = Encoding.Default.GetString(PstruInfo.Name).Replace('?',' ').Replace("º", " ").ToString();
                                        // The password buffer is cut at the first NUL, so trailing
                                        // zero bytes are dropped.
                                        biometria.Senha = Encoding.Default.GetString(PstruInfo.Password).Split('\0').FirstOrDefault();

                                        // A card number of zero or less leaves HexaCartao with the
                                        // default value of RetornoBiometria.
                                        if (PstruInfo.CardNo > 0)
                                        {
                                            // The card number in upper-case hex. With eight or
                                            // more digits, the first two are dropped and the next
                                            // six kept, so 0x12ABCDEF gives "ABCDEF". Shorter
                                            // values are kept whole.
                                            string hexaCartao = PstruInfo.CardNo.ToString("X");
                                            biometria.HexaCartao = hexaCartao.Length >= 8 ? hexaCartao.Substring(2, 6) : hexaCartao;
                                        }

                                        // Department, group, other, fingerprint mark and KQ option
                                        // are shown as plain decimal text.
                                        biometria.Departamento = PstruInfo.Dept.ToString();
                                        biometria.Grupo = PstruInfo.Group.ToString();
                                        biometria.Outros = PstruInfo.Other.ToString();
                                        biometria.QuantidadeBiometrias = PstruInfo.FPMark.ToString();
                                        biometria.TipoValidacao = PstruInfo.KQOption.ToString();

                                        // Adding to the binding source shows the row in the lower
                                        // grid straight away. The grid is sorted by ID in the
                                        // designer.
                                        BSRetornoBiometria.Add(biometria);
                                        i++;
                                    }
                                    catch (Exception e1)
                                    {
                                        Console.WriteLine(j + " - " + e1.Message);
                                    }
                                    continue;

                                }

                            }

                            // Example: flags 2, 2 and 1 read three batches and then stop. A first
                            // flag of 0 reads none.
                            if (next_flag != 2)
                            {
                                break;
                            }
                        }

                    }

                    // The import button depends on this list being filled.
                    btnCompararBiometrias.Enabled = BSRetornoBiometria.List.Count > 0;
                    TerminalBiometrico.CKT_UnregisterSnoNet(0);

                }

            }
            catch (Exception ex)
            {
                UtilForms.FecharCarregar(this);
                throw ex;
            }

            UtilForms.FecharCarregar(this);

        }

        /// <summary>
        /// Colours in red the rows whose name is "NÃO CADASTRADO". Negative row handles, such as
        /// the auto-filter row, have no data object and are skipped.
        /// </summary>
        private void gvBiometriasCadastradas_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    // Rows in this view are RetornoBiometria objects from BSRetornoBiometria, the
                    // list filled by the download.
                    RetornoBiometria biometria = (RetornoBiometria)gvBiometriasCadastradas.GetRow(e.RowHandle);

                    // The comparison is exact and case-sensitive, so any other spelling or padding
                    // of the name keeps the default colour.
                    if (biometria.Nome == "NÃO CADASTRADO")
                        e.Appearance.BackColor = System.Drawing.Color.Red;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Imports the selected device users into a single flat chosen by staff. Each user is saved
        /// under the device ID as NumeroPosicao.
        /// </summary>
        private void btnCompararBiometrias_Click(object sender, EventArgs e)
        {
            // The row handles of the checked rows, read once before any dialog opens. Later
            // changes to the selection do not affect this loop.
            List<int> iIDSelecionados = gvBiometriasCadastradas.GetSelectedRows().ToList();

            if (iIDSelecionados != null && iIDSelecionados.Count > 0)
            {
                // Answering No ends the import without saving anything. The caption reset and
                // selection clear at the end still run.
                if (XtraMessageBox.Show("Todos esses usuarios pertencem apenas a um apartamento?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The flat picker receives this terminal's client code and is disposed when
                    // the using block ends, whatever the result.
                    using (frmCApartamento frmApartamento = new frmCApartamento(0, terminalBiometricoDTO.CodigoCliente))
                    {
                        if (frmApartamento.ShowDialog() == DialogResult.OK)
                        {
                            // The lookup and save below use the chosen flat's CodigoCliente, not
                            // the terminal DTO's.
                            PRT_ApartamentoDTO ApartamentoSelecionado = frmApartamento.ApartamentoSelecionado;

                            // The connection is opened without a timer. Records are saved only if
                            // it opens, and otherwise nothing is imported.
                            csConexaoAnvizTerminal terminalLocal = new csConexaoAnvizTerminal(1) { Terminal = terminalBiometricoDTO };

                            if (terminalLocal.IniciaConexaoSemTimer())
                            {


                                // GRAVAR AS BIOMETRIAS SELECIONADAS
                                for (int i = 0; i < iIDSelecionados.Count; i++)
                                {

                                    // A null row is skipped without saving, but the pause and the
                                    // progress count still move forward for it.
                                    RetornoBiometria biometria = (RetornoBiometria)gvBiometriasCadastradas.GetRow(iIDSelecionados[i]);

                                    if (biometria != null)
                                    {
                                        // An existing record for the same client and position is
                                        // reused, so importing again updates the record instead of
                                        // duplicating it.
                                        PRT_BiometriaDTO biometriaDTO = _negocios.RetornaBiometriaClientePosicao(ApartamentoSelecionado.CodigoCliente, biometria.ID);

                                        if (biometriaDTO == null)
                                            biometriaDTO = new PRT_BiometriaDTO();

                                        // Client and flat come from the chosen flat, so a reused
                                        // record is reassigned to that flat.
                                        biometriaDTO.CodigoCliente = ApartamentoSelecionado.CodigoCliente;
                                        biometriaDTO.NumeroApartamento = ApartamentoSelecionado.NumeroApartamento;

                                        // The name is the text decoded by the download, with any
                                        // NUL padding it kept. The card hex is the shortened value
                                        // the download produced, or the default when there was no
                                        // card.
                                        biometriaDTO.Responsavel = biometria.Nome;
                                        biometriaDTO.IdentificacaoHex = biometria.HexaCartao;
                                        // The imported record is reset to plain values: unblocked,
                                        // no panic flag, an empty password and a zero route. Data
                                        // already stored in those fields is overwritten.
                                        biometriaDTO.Observacao = "IMPORTADO DO LEITOR";
                                        biometriaDTO.Bloqueado = false;
                                        biometriaDTO.NumeroRota = 0;
                                        biometriaDTO.NumeroPosicaoApartamento = 0;
                                        biometriaDTO.MarcaCartao = "";
                                        biometriaDTO.Panico = false;
                                        biometriaDTO.Senha = "";
                                        biometriaDTO.CodigoDispositivo = 0;
                                        biometriaDTO.CodigoResidente = 0;
                                        // The device ID becomes the position, which links the
                                        // record back to the user on the terminal.
                                        biometriaDTO.NumeroPosicao = biometria.ID;

                                        // Records are saved one at a time. If a save throws, the
                                        // earlier records stay saved and the caption reset below
                                        // does not run.
                                        this._negocios.SalvarOuAtualizarBiometria(biometriaDTO);

                                    }
                                    // The loop runs on the UI thread. The pause and Refresh let
                                    // the progress text repaint, as in "(003/010)".
                                    Thread.Sleep(100);

                                    // The "000" format only sets a minimum width, so counts above
                                    // 999 print with more digits.
                                    this.btnCompararBiometrias.Text = "DESCARREGANDO (" + (i+1).ToString("000") +"/"+ iIDSelecionados.Count.ToString("000") +")";
                                    this.btnCompararBiometrias.Refresh();

                                }

                            }

                        }
                    }

                }
            }

            // The button caption is restored on every exit path, including when the user cancels.
            this.btnCompararBiometrias.Text = "DESCARREGAR BIOMETRIAS SELECIONADAS";
            this.btnCompararBiometrias.Refresh();

            // Clearing the selection means the next import needs a fresh selection from the user.
            gvBiometriasCadastradas.ClearSelection();

        }

        #endregion

        private void frmConfigurarTermAnviz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only this closing handler is attached in the designer.
            if (xtcPrincipal.Enabled) // CASO TENHA CONECTADO DESCONECTAR AO SAIR
                TerminalBiometrico.CKT_Disconnect(); // DESCONECTA ANVIZ
        }

        /// <summary>
        /// Deletes the selected device users by their device ID. The listing grid is not reloaded
        /// afterwards, so deleted rows stay visible until the next download.
        /// </summary>
        private void btnApagarBiometriasdoTermina_Click(object sender, EventArgs e)
        {
            // Nothing in this handler catches errors, so a null _ipAddress throws here before any
            // prompt is shown.
            string readerIPAddress = _ipAddress.MapToIPv4().ToString();

            // The registration result is replaced by the first delete result, so the code never
            // checks it before deleting.
            int iRetorno = TerminalBiometrico.CKT_RegisterNetWithPort(0, Convert.ToInt32(terminalBiometricoDTO.Porta), readerIPAddress);

            List<int> iIDSelecionados = gvBiometriasCadastradas.GetSelectedRows().ToList();

            if (iIDSelecionados != null && iIDSelecionados.Count > 0)
            {
                // The prompt comes after registration, so registration also happens when nothing
                // is selected or the user answers No.
                if (XtraMessageBox.Show("Deseja mesmo apagar a(s) biometria(s) selecionada(s)", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    for (int i = 0; i < iIDSelecionados.Count; i++)
                    {
                        RetornoBiometria biometria = (RetornoBiometria)gvBiometriasCadastradas.GetRow(iIDSelecionados[i]);
                        if (biometria != null)
                        {
                            // The ID read by the download is sent as the person number, the same
                            // value the import stores as NumeroPosicao.
                            iRetorno = TerminalBiometrico.CKT_DeletePersonInfo(0, biometria.ID, 255);

                            if (iRetorno == 0)
                            {
                                XtraMessageBox.Show("Falha ao Deletar");
                            }
                            if (iRetorno == -1)
                            {
                                XtraMessageBox.Show("Pessoa não encontrada");
                            }
                            if (iRetorno == 1)
                            {
                                XtraMessageBox.Show("Sucesso");
                            }
                        }

                        // Pauses between consecutive delete calls to the device.
                        Thread.Sleep(100);
                    }

                    // Unregisters once after the whole batch, not after each row.
                    TerminalBiometrico.CKT_UnregisterSnoNet(0);

                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for the two binding sources created with it in InitializeComponent, so Dispose
        /// below releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three tabs: records to send, records read from the terminal, and setup. The tab
        /// control starts disabled, and only a successful Load enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigurarTermAnviz));
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpBiometrias = new DevExpress.XtraTab.XtraTabPage();
            this.pbtlpBiometria = new System.Windows.Forms.TableLayoutPanel();
            this.btnEnviarBiometrias = new DevExpress.XtraEditors.SimpleButton();
            this.cbxFuncaoBiometria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pbgcBiometrias = new DevExpress.XtraGrid.GridControl();
            this.BSBiometriaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.pbgvBiometrias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroPosicao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificacaoHex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoResidente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoDispositivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimeiraBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSegundaBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImagemPrimeiraBiometriaTMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImagemPrimeiraBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImagemSegundaBiometriaTMP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImagemSegundaBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroPosicaoApartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnApagarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.xtpBiometriaNoTerminal = new DevExpress.XtraTab.XtraTabPage();
            this.tlpBiometriasTerminal = new System.Windows.Forms.TableLayoutPanel();
            this.btnApagarBiometriasdoTermina = new DevExpress.XtraEditors.SimpleButton();
            this.btnCompararBiometrias = new DevExpress.XtraEditors.SimpleButton();
            this.btnBaixarInformacoesBiometria = new DevExpress.XtraEditors.SimpleButton();
            this.gcBiometriasCadastradas = new DevExpress.XtraGrid.GridControl();
            this.BSRetornoBiometria = new System.Windows.Forms.BindingSource(this.components);
            this.gvBiometriasCadastradas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHexaCartao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantidadeBiometrias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoValidacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpConfiguracoes = new DevExpress.XtraTab.XtraTabPage();
            this.gpcAutoUpdate = new DevExpress.XtraEditors.GroupControl();
            this.rgAutoUpdate = new DevExpress.XtraEditors.RadioGroup();
            this.btnPadraoFabrica = new DevExpress.XtraEditors.SimpleButton();
            this.txtPorta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblMAC = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.stxtServidor = new DevExpress.XtraEditors.TextEdit();
            this.stxtMask = new DevExpress.XtraEditors.TextEdit();
            this.stxtGateway = new DevExpress.XtraEditors.TextEdit();
            this.stxtIPHost = new DevExpress.XtraEditors.TextEdit();
            this.slblIPHost = new DevExpress.XtraEditors.LabelControl();
            this.slblMack = new DevExpress.XtraEditors.LabelControl();
            this.slblGateway = new DevExpress.XtraEditors.LabelControl();
            this.slblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gpcTipoWiegand = new DevExpress.XtraEditors.GroupControl();
            this.cbxTipoWiegand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSalvarTerminalB = new DevExpress.XtraEditors.SimpleButton();
            this.gpcRing = new DevExpress.XtraEditors.GroupControl();
            this.rgRing = new DevExpress.XtraEditors.RadioGroup();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpBiometrias.SuspendLayout();
            this.pbtlpBiometria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFuncaoBiometria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbgcBiometrias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSBiometriaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbgvBiometrias)).BeginInit();
            this.xtpBiometriaNoTerminal.SuspendLayout();
            this.tlpBiometriasTerminal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBiometriasCadastradas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoBiometria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBiometriasCadastradas)).BeginInit();
            this.xtpConfiguracoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAutoUpdate)).BeginInit();
            this.gpcAutoUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgAutoUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtServidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtGateway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtIPHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcTipoWiegand)).BeginInit();
            this.gpcTipoWiegand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoWiegand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcRing)).BeginInit();
            this.gpcRing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgRing.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcPrincipal.AppearancePage.PageClient.ForeColor = System.Drawing.Color.DarkOrange;
            this.xtcPrincipal.AppearancePage.PageClient.Options.UseForeColor = true;
            this.xtcPrincipal.Enabled = false;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(12, 12);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpBiometrias;
            this.xtcPrincipal.Size = new System.Drawing.Size(1060, 617);
            this.xtcPrincipal.TabIndex = 1;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpBiometrias,
            this.xtpBiometriaNoTerminal,
            this.xtpConfiguracoes});
            // 
            // xtpBiometrias
            // 
            this.xtpBiometrias.Controls.Add(this.pbtlpBiometria);
            this.xtpBiometrias.Name = "xtpBiometrias";
            this.xtpBiometrias.Size = new System.Drawing.Size(1058, 592);
            this.xtpBiometrias.Text = "BIOMETRIAS PARA ENVIAR";
            // 
            // pbtlpBiometria
            // 
            this.pbtlpBiometria.ColumnCount = 3;
            this.pbtlpBiometria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.pbtlpBiometria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.68242F));
            this.pbtlpBiometria.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.3932F));
            this.pbtlpBiometria.Controls.Add(this.btnEnviarBiometrias, 1, 1);
            this.pbtlpBiometria.Controls.Add(this.cbxFuncaoBiometria, 0, 1);
            this.pbtlpBiometria.Controls.Add(this.pbgcBiometrias, 0, 0);
            this.pbtlpBiometria.Controls.Add(this.btnApagarTodos, 2, 1);
            this.pbtlpBiometria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbtlpBiometria.Location = new System.Drawing.Point(0, 0);
            this.pbtlpBiometria.Name = "pbtlpBiometria";
            this.pbtlpBiometria.RowCount = 2;
            this.pbtlpBiometria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.pbtlpBiometria.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.pbtlpBiometria.Size = new System.Drawing.Size(1058, 592);
            this.pbtlpBiometria.TabIndex = 2;
            // 
            // btnEnviarBiometrias
            // 
            this.btnEnviarBiometrias.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnEnviarBiometrias.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnEnviarBiometrias.Appearance.Options.UseFont = true;
            this.btnEnviarBiometrias.Location = new System.Drawing.Point(260, 532);
            this.btnEnviarBiometrias.Name = "btnEnviarBiometrias";
            this.btnEnviarBiometrias.Size = new System.Drawing.Size(130, 30);
            this.btnEnviarBiometrias.TabIndex = 0;
            this.btnEnviarBiometrias.Text = "ENVIAR";
            this.btnEnviarBiometrias.Click += new System.EventHandler(this.btnEnviarBiometrias_Click);
            // 
            // cbxFuncaoBiometria
            // 
            this.cbxFuncaoBiometria.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cbxFuncaoBiometria.EditValue = "CADASTRAR";
            this.cbxFuncaoBiometria.Location = new System.Drawing.Point(3, 537);
            this.cbxFuncaoBiometria.Name = "cbxFuncaoBiometria";
            this.cbxFuncaoBiometria.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cbxFuncaoBiometria.Properties.Appearance.Options.UseFont = true;
            this.cbxFuncaoBiometria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxFuncaoBiometria.Properties.Items.AddRange(new object[] {
            "CADASTRAR",
            "EXCLUIR"});
            this.cbxFuncaoBiometria.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxFuncaoBiometria.Size = new System.Drawing.Size(99, 20);
            this.cbxFuncaoBiometria.TabIndex = 1;
            this.cbxFuncaoBiometria.Visible = false;
            // 
            // pbgcBiometrias
            // 
            this.pbtlpBiometria.SetColumnSpan(this.pbgcBiometrias, 3);
            this.pbgcBiometrias.DataSource = this.BSBiometriaDTO;
            this.pbgcBiometrias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbgcBiometrias.Location = new System.Drawing.Point(3, 3);
            this.pbgcBiometrias.MainView = this.pbgvBiometrias;
            this.pbgcBiometrias.Name = "pbgcBiometrias";
            this.pbgcBiometrias.Size = new System.Drawing.Size(1052, 497);
            this.pbgcBiometrias.TabIndex = 2;
            this.pbgcBiometrias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pbgvBiometrias});
            // 
            // BSBiometriaDTO
            // 
            this.BSBiometriaDTO.DataSource = typeof(Rennerio.Classes.PRT_BiometriaDTO);
            // 
            // pbgvBiometrias
            // 
            this.pbgvBiometrias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colNumeroApartamento,
            this.colNumeroPosicao,
            this.colIdentificacao,
            this.colIdentificacaoHex,
            this.colObservacao,
            this.colCodigoResidente,
            this.colResponsavel,
            this.colCodigoDispositivo,
            this.colSenha,
            this.colPanico,
            this.colPrimeiraBiometria,
            this.colSegundaBiometria,
            this.colImagemPrimeiraBiometriaTMP,
            this.colImagemPrimeiraBiometria,
            this.colImagemSegundaBiometriaTMP,
            this.colImagemSegundaBiometria,
            this.colNumeroRota,
            this.colNumeroPosicaoApartamento});
            this.pbgvBiometrias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.pbgvBiometrias.GridControl = this.pbgcBiometrias;
            this.pbgvBiometrias.Name = "pbgvBiometrias";
            this.pbgvBiometrias.OptionsBehavior.Editable = false;
            this.pbgvBiometrias.OptionsBehavior.ReadOnly = true;
            this.pbgvBiometrias.OptionsDetail.EnableMasterViewMode = false;
            this.pbgvBiometrias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.pbgvBiometrias.OptionsSelection.EnableAppearanceHideSelection = false;
            this.pbgvBiometrias.OptionsSelection.MultiSelect = true;
            this.pbgvBiometrias.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.pbgvBiometrias.OptionsView.ColumnAutoWidth = false;
            this.pbgvBiometrias.OptionsView.ShowFooter = true;
            this.pbgvBiometrias.OptionsView.ShowGroupPanel = false;
            this.pbgvBiometrias.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNumeroPosicao, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colNumeroApartamento
            // 
            this.colNumeroApartamento.FieldName = "NumeroApartamento";
            this.colNumeroApartamento.Name = "colNumeroApartamento";
            this.colNumeroApartamento.Visible = true;
            this.colNumeroApartamento.VisibleIndex = 1;
            // 
            // colNumeroPosicao
            // 
            this.colNumeroPosicao.FieldName = "NumeroPosicao";
            this.colNumeroPosicao.Name = "colNumeroPosicao";
            this.colNumeroPosicao.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "NumeroPosicao", "{0}")});
            this.colNumeroPosicao.Visible = true;
            this.colNumeroPosicao.VisibleIndex = 2;
            // 
            // colIdentificacao
            // 
            this.colIdentificacao.FieldName = "Identificacao";
            this.colIdentificacao.Name = "colIdentificacao";
            this.colIdentificacao.Visible = true;
            this.colIdentificacao.VisibleIndex = 3;
            // 
            // colIdentificacaoHex
            // 
            this.colIdentificacaoHex.FieldName = "IdentificacaoHex";
            this.colIdentificacaoHex.Name = "colIdentificacaoHex";
            this.colIdentificacaoHex.Visible = true;
            this.colIdentificacaoHex.VisibleIndex = 4;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 5;
            // 
            // colCodigoResidente
            // 
            this.colCodigoResidente.FieldName = "CodigoResidente";
            this.colCodigoResidente.Name = "colCodigoResidente";
            // 
            // colResponsavel
            // 
            this.colResponsavel.FieldName = "Responsavel";
            this.colResponsavel.Name = "colResponsavel";
            this.colResponsavel.Visible = true;
            this.colResponsavel.VisibleIndex = 6;
            // 
            // colCodigoDispositivo
            // 
            this.colCodigoDispositivo.FieldName = "CodigoDispositivo";
            this.colCodigoDispositivo.Name = "colCodigoDispositivo";
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 7;
            // 
            // colPanico
            // 
            this.colPanico.FieldName = "Panico";
            this.colPanico.Name = "colPanico";
            this.colPanico.Visible = true;
            this.colPanico.VisibleIndex = 8;
            // 
            // colPrimeiraBiometria
            // 
            this.colPrimeiraBiometria.FieldName = "PrimeiraBiometria";
            this.colPrimeiraBiometria.Name = "colPrimeiraBiometria";
            // 
            // colSegundaBiometria
            // 
            this.colSegundaBiometria.FieldName = "SegundaBiometria";
            this.colSegundaBiometria.Name = "colSegundaBiometria";
            // 
            // colImagemPrimeiraBiometriaTMP
            // 
            this.colImagemPrimeiraBiometriaTMP.FieldName = "ImagemPrimeiraBiometriaTMP";
            this.colImagemPrimeiraBiometriaTMP.Name = "colImagemPrimeiraBiometriaTMP";
            // 
            // colImagemPrimeiraBiometria
            // 
            this.colImagemPrimeiraBiometria.FieldName = "ImagemPrimeiraBiometria";
            this.colImagemPrimeiraBiometria.Name = "colImagemPrimeiraBiometria";
            this.colImagemPrimeiraBiometria.Visible = true;
            this.colImagemPrimeiraBiometria.VisibleIndex = 9;
            // 
            // colImagemSegundaBiometriaTMP
            // 
            this.colImagemSegundaBiometriaTMP.FieldName = "ImagemSegundaBiometriaTMP";
            this.colImagemSegundaBiometriaTMP.Name = "colImagemSegundaBiometriaTMP";
            // 
            // colImagemSegundaBiometria
            // 
            this.colImagemSegundaBiometria.FieldName = "ImagemSegundaBiometria";
            this.colImagemSegundaBiometria.Name = "colImagemSegundaBiometria";
            // 
            // colNumeroRota
            // 
            this.colNumeroRota.FieldName = "NumeroRota";
            this.colNumeroRota.Name = "colNumeroRota";
            // 
            // colNumeroPosicaoApartamento
            // 
            this.colNumeroPosicaoApartamento.FieldName = "NumeroPosicaoApartamento";
            this.colNumeroPosicaoApartamento.Name = "colNumeroPosicaoApartamento";
            // 
            // btnApagarTodos
            // 
            this.btnApagarTodos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnApagarTodos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnApagarTodos.Appearance.Options.UseFont = true;
            this.btnApagarTodos.Location = new System.Drawing.Point(681, 532);
            this.btnApagarTodos.Name = "btnApagarTodos";
            this.btnApagarTodos.Size = new System.Drawing.Size(240, 30);
            this.btnApagarTodos.TabIndex = 4;
            this.btnApagarTodos.Text = "APAGAR  BIOMETRIA(S) DO TERMINAL";
            this.btnApagarTodos.Visible = false;
            this.btnApagarTodos.Click += new System.EventHandler(this.btnApagarUsuarios_Click);
            // 
            // xtpBiometriaNoTerminal
            // 
            this.xtpBiometriaNoTerminal.Controls.Add(this.tlpBiometriasTerminal);
            this.xtpBiometriaNoTerminal.Name = "xtpBiometriaNoTerminal";
            this.xtpBiometriaNoTerminal.Size = new System.Drawing.Size(1058, 592);
            this.xtpBiometriaNoTerminal.Text = "BIOMETRIAS NO TERMINAL";
            // 
            // tlpBiometriasTerminal
            // 
            this.tlpBiometriasTerminal.ColumnCount = 3;
            this.tlpBiometriasTerminal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpBiometriasTerminal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpBiometriasTerminal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpBiometriasTerminal.Controls.Add(this.btnApagarBiometriasdoTermina, 0, 1);
            this.tlpBiometriasTerminal.Controls.Add(this.btnCompararBiometrias, 1, 1);
            this.tlpBiometriasTerminal.Controls.Add(this.btnBaixarInformacoesBiometria, 0, 1);
            this.tlpBiometriasTerminal.Controls.Add(this.gcBiometriasCadastradas, 0, 0);
            this.tlpBiometriasTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBiometriasTerminal.Location = new System.Drawing.Point(0, 0);
            this.tlpBiometriasTerminal.Name = "tlpBiometriasTerminal";
            this.tlpBiometriasTerminal.RowCount = 2;
            this.tlpBiometriasTerminal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tlpBiometriasTerminal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpBiometriasTerminal.Size = new System.Drawing.Size(1058, 592);
            this.tlpBiometriasTerminal.TabIndex = 3;
            // 
            // btnApagarBiometriasdoTermina
            // 
            this.btnApagarBiometriasdoTermina.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnApagarBiometriasdoTermina.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnApagarBiometriasdoTermina.Appearance.Options.UseFont = true;
            this.btnApagarBiometriasdoTermina.Location = new System.Drawing.Point(408, 532);
            this.btnApagarBiometriasdoTermina.Name = "btnApagarBiometriasdoTermina";
            this.btnApagarBiometriasdoTermina.Size = new System.Drawing.Size(240, 30);
            this.btnApagarBiometriasdoTermina.TabIndex = 8;
            this.btnApagarBiometriasdoTermina.Text = "APAGAR  BIOMETRIA(S) DO TERMINAL";
            this.btnApagarBiometriasdoTermina.Click += new System.EventHandler(this.btnApagarBiometriasdoTermina_Click);
            // 
            // btnCompararBiometrias
            // 
            this.btnCompararBiometrias.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCompararBiometrias.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCompararBiometrias.Appearance.Options.UseFont = true;
            this.btnCompararBiometrias.Enabled = false;
            this.btnCompararBiometrias.Location = new System.Drawing.Point(742, 532);
            this.btnCompararBiometrias.Name = "btnCompararBiometrias";
            this.btnCompararBiometrias.Size = new System.Drawing.Size(278, 30);
            this.btnCompararBiometrias.TabIndex = 7;
            this.btnCompararBiometrias.Text = "DESCARREGAR BIOMETRIAS SELECIONADAS";
            this.btnCompararBiometrias.Click += new System.EventHandler(this.btnCompararBiometrias_Click);
            // 
            // btnBaixarInformacoesBiometria
            // 
            this.btnBaixarInformacoesBiometria.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBaixarInformacoesBiometria.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnBaixarInformacoesBiometria.Appearance.Options.UseFont = true;
            this.btnBaixarInformacoesBiometria.Location = new System.Drawing.Point(37, 532);
            this.btnBaixarInformacoesBiometria.Name = "btnBaixarInformacoesBiometria";
            this.btnBaixarInformacoesBiometria.Size = new System.Drawing.Size(278, 30);
            this.btnBaixarInformacoesBiometria.TabIndex = 4;
            this.btnBaixarInformacoesBiometria.Text = "BAIXAR INFORMAÇÕES DA BIOMETRIA";
            this.btnBaixarInformacoesBiometria.Click += new System.EventHandler(this.btnBaixarInformacoesBiometria_Click);
            // 
            // gcBiometriasCadastradas
            // 
            this.tlpBiometriasTerminal.SetColumnSpan(this.gcBiometriasCadastradas, 3);
            this.gcBiometriasCadastradas.DataSource = this.BSRetornoBiometria;
            this.gcBiometriasCadastradas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBiometriasCadastradas.Location = new System.Drawing.Point(3, 3);
            this.gcBiometriasCadastradas.MainView = this.gvBiometriasCadastradas;
            this.gcBiometriasCadastradas.Name = "gcBiometriasCadastradas";
            this.gcBiometriasCadastradas.Size = new System.Drawing.Size(1052, 497);
            this.gcBiometriasCadastradas.TabIndex = 6;
            this.gcBiometriasCadastradas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBiometriasCadastradas});
            // 
            // gvBiometriasCadastradas
            // 
            this.gvBiometriasCadastradas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colNome,
            this.colSenha1,
            this.colHexaCartao,
            this.colDepartamento,
            this.colGrupo,
            this.colOutros,
            this.colQuantidadeBiometrias,
            this.colTipoValidacao});
            this.gvBiometriasCadastradas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvBiometriasCadastradas.GridControl = this.gcBiometriasCadastradas;
            this.gvBiometriasCadastradas.Name = "gvBiometriasCadastradas";
            this.gvBiometriasCadastradas.OptionsBehavior.Editable = false;
            this.gvBiometriasCadastradas.OptionsBehavior.ReadOnly = true;
            this.gvBiometriasCadastradas.OptionsDetail.EnableMasterViewMode = false;
            this.gvBiometriasCadastradas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBiometriasCadastradas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvBiometriasCadastradas.OptionsSelection.MultiSelect = true;
            this.gvBiometriasCadastradas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvBiometriasCadastradas.OptionsView.ColumnAutoWidth = false;
            this.gvBiometriasCadastradas.OptionsView.ShowAutoFilterRow = true;
            this.gvBiometriasCadastradas.OptionsView.ShowGroupPanel = false;
            this.gvBiometriasCadastradas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colID, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 1;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 2;
            this.colNome.Width = 224;
            // 
            // colSenha1
            // 
            this.colSenha1.FieldName = "Senha";
            this.colSenha1.Name = "colSenha1";
            this.colSenha1.Visible = true;
            this.colSenha1.VisibleIndex = 3;
            // 
            // colHexaCartao
            // 
            this.colHexaCartao.FieldName = "HexaCartao";
            this.colHexaCartao.Name = "colHexaCartao";
            this.colHexaCartao.Visible = true;
            this.colHexaCartao.VisibleIndex = 4;
            // 
            // colDepartamento
            // 
            this.colDepartamento.FieldName = "Departamento";
            this.colDepartamento.Name = "colDepartamento";
            this.colDepartamento.Visible = true;
            this.colDepartamento.VisibleIndex = 5;
            this.colDepartamento.Width = 107;
            // 
            // colGrupo
            // 
            this.colGrupo.FieldName = "Grupo";
            this.colGrupo.Name = "colGrupo";
            this.colGrupo.Visible = true;
            this.colGrupo.VisibleIndex = 6;
            // 
            // colOutros
            // 
            this.colOutros.FieldName = "Outros";
            this.colOutros.Name = "colOutros";
            this.colOutros.Visible = true;
            this.colOutros.VisibleIndex = 7;
            // 
            // colQuantidadeBiometrias
            // 
            this.colQuantidadeBiometrias.FieldName = "QuantidadeBiometrias";
            this.colQuantidadeBiometrias.Name = "colQuantidadeBiometrias";
            this.colQuantidadeBiometrias.Width = 149;
            // 
            // colTipoValidacao
            // 
            this.colTipoValidacao.FieldName = "TipoValidacao";
            this.colTipoValidacao.Name = "colTipoValidacao";
            this.colTipoValidacao.Visible = true;
            this.colTipoValidacao.VisibleIndex = 8;
            // 
            // xtpConfiguracoes
            // 
            this.xtpConfiguracoes.Appearance.PageClient.ForeColor = System.Drawing.Color.DarkOrange;
            this.xtpConfiguracoes.Appearance.PageClient.Options.UseForeColor = true;
            this.xtpConfiguracoes.Controls.Add(this.gpcAutoUpdate);
            this.xtpConfiguracoes.Controls.Add(this.btnPadraoFabrica);
            this.xtpConfiguracoes.Controls.Add(this.txtPorta);
            this.xtpConfiguracoes.Controls.Add(this.labelControl2);
            this.xtpConfiguracoes.Controls.Add(this.lblMAC);
            this.xtpConfiguracoes.Controls.Add(this.labelControl1);
            this.xtpConfiguracoes.Controls.Add(this.stxtServidor);
            this.xtpConfiguracoes.Controls.Add(this.stxtMask);
            this.xtpConfiguracoes.Controls.Add(this.stxtGateway);
            this.xtpConfiguracoes.Controls.Add(this.stxtIPHost);
            this.xtpConfiguracoes.Controls.Add(this.slblIPHost);
            this.xtpConfiguracoes.Controls.Add(this.slblMack);
            this.xtpConfiguracoes.Controls.Add(this.slblGateway);
            this.xtpConfiguracoes.Controls.Add(this.slblDescricao);
            this.xtpConfiguracoes.Controls.Add(this.gpcTipoWiegand);
            this.xtpConfiguracoes.Controls.Add(this.btnSalvarTerminalB);
            this.xtpConfiguracoes.Controls.Add(this.gpcRing);
            this.xtpConfiguracoes.Controls.Add(this.textBox1);
            this.xtpConfiguracoes.Name = "xtpConfiguracoes";
            this.xtpConfiguracoes.Size = new System.Drawing.Size(1058, 592);
            this.xtpConfiguracoes.Text = "SETUP";
            // 
            // gpcAutoUpdate
            // 
            this.gpcAutoUpdate.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcAutoUpdate.AppearanceCaption.Options.UseFont = true;
            this.gpcAutoUpdate.Controls.Add(this.rgAutoUpdate);
            this.gpcAutoUpdate.Location = new System.Drawing.Point(660, 34);
            this.gpcAutoUpdate.Name = "gpcAutoUpdate";
            this.gpcAutoUpdate.Size = new System.Drawing.Size(229, 59);
            this.gpcAutoUpdate.TabIndex = 44;
            this.gpcAutoUpdate.Text = "AUTO UPDATE";
            // 
            // rgAutoUpdate
            // 
            this.rgAutoUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgAutoUpdate.EditValue = 0;
            this.rgAutoUpdate.Location = new System.Drawing.Point(2, 23);
            this.rgAutoUpdate.Name = "rgAutoUpdate";
            this.rgAutoUpdate.Properties.Columns = 2;
            this.rgAutoUpdate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rgAutoUpdate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "DESLIGADO"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "LIGADO")});
            this.rgAutoUpdate.Size = new System.Drawing.Size(225, 34);
            this.rgAutoUpdate.TabIndex = 1;
            // 
            // btnPadraoFabrica
            // 
            this.btnPadraoFabrica.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPadraoFabrica.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnPadraoFabrica.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.btnPadraoFabrica.Appearance.Options.UseFont = true;
            this.btnPadraoFabrica.Appearance.Options.UseForeColor = true;
            this.btnPadraoFabrica.Location = new System.Drawing.Point(735, 536);
            this.btnPadraoFabrica.Name = "btnPadraoFabrica";
            this.btnPadraoFabrica.Size = new System.Drawing.Size(152, 30);
            this.btnPadraoFabrica.TabIndex = 43;
            this.btnPadraoFabrica.Text = "PADRÃO FABRICA";
            this.btnPadraoFabrica.Visible = false;
            this.btnPadraoFabrica.Click += new System.EventHandler(this.btnPadraoFabrica_Click);
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(870, 282);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(61, 20);
            this.txtPorta.TabIndex = 42;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(830, 285);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "Porta:";
            // 
            // lblMAC
            // 
            this.lblMAC.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMAC.Appearance.Options.UseFont = true;
            this.lblMAC.Location = new System.Drawing.Point(697, 393);
            this.lblMAC.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblMAC.Name = "lblMAC";
            this.lblMAC.Size = new System.Drawing.Size(15, 13);
            this.lblMAC.TabIndex = 40;
            this.lblMAC.Text = "__";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(662, 393);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Text = "MAC:";
            // 
            // stxtServidor
            // 
            this.stxtServidor.Location = new System.Drawing.Point(696, 362);
            this.stxtServidor.Name = "stxtServidor";
            this.stxtServidor.Size = new System.Drawing.Size(108, 20);
            this.stxtServidor.TabIndex = 38;
            // 
            // stxtMask
            // 
            this.stxtMask.Location = new System.Drawing.Point(696, 336);
            this.stxtMask.Name = "stxtMask";
            this.stxtMask.Size = new System.Drawing.Size(108, 20);
            this.stxtMask.TabIndex = 37;
            // 
            // stxtGateway
            // 
            this.stxtGateway.Location = new System.Drawing.Point(696, 310);
            this.stxtGateway.Name = "stxtGateway";
            this.stxtGateway.Size = new System.Drawing.Size(108, 20);
            this.stxtGateway.TabIndex = 36;
            // 
            // stxtIPHost
            // 
            this.stxtIPHost.Location = new System.Drawing.Point(696, 284);
            this.stxtIPHost.Name = "stxtIPHost";
            this.stxtIPHost.Size = new System.Drawing.Size(108, 20);
            this.stxtIPHost.TabIndex = 35;
            // 
            // slblIPHost
            // 
            this.slblIPHost.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblIPHost.Appearance.Options.UseFont = true;
            this.slblIPHost.Location = new System.Drawing.Point(636, 285);
            this.slblIPHost.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblIPHost.Name = "slblIPHost";
            this.slblIPHost.Size = new System.Drawing.Size(54, 13);
            this.slblIPHost.TabIndex = 34;
            this.slblIPHost.Text = "IP (Host):";
            // 
            // slblMack
            // 
            this.slblMack.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblMack.Appearance.Options.UseFont = true;
            this.slblMack.Location = new System.Drawing.Point(657, 339);
            this.slblMack.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblMack.Name = "slblMack";
            this.slblMack.Size = new System.Drawing.Size(33, 13);
            this.slblMack.TabIndex = 33;
            this.slblMack.Text = "Mask:";
            // 
            // slblGateway
            // 
            this.slblGateway.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblGateway.Appearance.Options.UseFont = true;
            this.slblGateway.Location = new System.Drawing.Point(636, 313);
            this.slblGateway.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblGateway.Name = "slblGateway";
            this.slblGateway.Size = new System.Drawing.Size(53, 13);
            this.slblGateway.TabIndex = 32;
            this.slblGateway.Text = "Gateway:";
            // 
            // slblDescricao
            // 
            this.slblDescricao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.slblDescricao.Appearance.Options.UseFont = true;
            this.slblDescricao.Location = new System.Drawing.Point(639, 365);
            this.slblDescricao.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.slblDescricao.Name = "slblDescricao";
            this.slblDescricao.Size = new System.Drawing.Size(51, 13);
            this.slblDescricao.TabIndex = 31;
            this.slblDescricao.Text = "Servidor:";
            // 
            // gpcTipoWiegand
            // 
            this.gpcTipoWiegand.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcTipoWiegand.AppearanceCaption.Options.UseFont = true;
            this.gpcTipoWiegand.Controls.Add(this.cbxTipoWiegand);
            this.gpcTipoWiegand.Location = new System.Drawing.Point(660, 199);
            this.gpcTipoWiegand.Name = "gpcTipoWiegand";
            this.gpcTipoWiegand.Size = new System.Drawing.Size(229, 53);
            this.gpcTipoWiegand.TabIndex = 3;
            this.gpcTipoWiegand.Text = "TIPO DE WIEGAND";
            // 
            // cbxTipoWiegand
            // 
            this.cbxTipoWiegand.EditValue = "WIEGAND 26 BITS";
            this.cbxTipoWiegand.Location = new System.Drawing.Point(5, 23);
            this.cbxTipoWiegand.Name = "cbxTipoWiegand";
            this.cbxTipoWiegand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipoWiegand.Properties.Items.AddRange(new object[] {
            "WIEGAND 26 BITS",
            "WIEGAND ANVIZ",
            "WIEGAND FIXED",
            "WIEGAND 66"});
            this.cbxTipoWiegand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxTipoWiegand.Size = new System.Drawing.Size(219, 20);
            this.cbxTipoWiegand.TabIndex = 0;
            // 
            // btnSalvarTerminalB
            // 
            this.btnSalvarTerminalB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvarTerminalB.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalvarTerminalB.Appearance.Options.UseFont = true;
            this.btnSalvarTerminalB.Location = new System.Drawing.Point(502, 536);
            this.btnSalvarTerminalB.Name = "btnSalvarTerminalB";
            this.btnSalvarTerminalB.Size = new System.Drawing.Size(152, 30);
            this.btnSalvarTerminalB.TabIndex = 4;
            this.btnSalvarTerminalB.Text = "SALVAR";
            this.btnSalvarTerminalB.Click += new System.EventHandler(this.btnSalvarTerminalB_Click);
            // 
            // gpcRing
            // 
            this.gpcRing.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpcRing.AppearanceCaption.Options.UseFont = true;
            this.gpcRing.Controls.Add(this.rgRing);
            this.gpcRing.Location = new System.Drawing.Point(658, 99);
            this.gpcRing.Name = "gpcRing";
            this.gpcRing.Size = new System.Drawing.Size(229, 59);
            this.gpcRing.TabIndex = 2;
            this.gpcRing.Text = "RING";
            // 
            // rgRing
            // 
            this.rgRing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgRing.EditValue = 0;
            this.rgRing.Location = new System.Drawing.Point(2, 23);
            this.rgRing.Name = "rgRing";
            this.rgRing.Properties.Columns = 2;
            this.rgRing.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rgRing.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "DESLIGADO"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "LIGADO")});
            this.rgRing.Size = new System.Drawing.Size(225, 34);
            this.rgRing.TabIndex = 1;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(3, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(428, 581);
            this.textBox1.TabIndex = 0;
            // 
            // frmConfigurarTermAnviz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.WindowsForms.V2.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1084, 641);
            this.Controls.Add(this.xtcPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigurarTermAnviz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONFIGURAÇÃO TERM. ANVIZ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConfigurarTermAnviz_FormClosing);
            this.Load += new System.EventHandler(this.frmConfigurarTermAnviz_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpBiometrias.ResumeLayout(false);
            this.pbtlpBiometria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxFuncaoBiometria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbgcBiometrias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSBiometriaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbgvBiometrias)).EndInit();
            this.xtpBiometriaNoTerminal.ResumeLayout(false);
            this.tlpBiometriasTerminal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBiometriasCadastradas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRetornoBiometria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBiometriasCadastradas)).EndInit();
            this.xtpConfiguracoes.ResumeLayout(false);
            this.xtpConfiguracoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpcAutoUpdate)).EndInit();
            this.gpcAutoUpdate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgAutoUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtServidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtGateway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stxtIPHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcTipoWiegand)).EndInit();
            this.gpcTipoWiegand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoWiegand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcRing)).EndInit();
            this.gpcRing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgRing.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpBiometrias;
        private System.Windows.Forms.TableLayoutPanel pbtlpBiometria;
        private DevExpress.XtraEditors.SimpleButton btnEnviarBiometrias;
        private DevExpress.XtraEditors.ComboBoxEdit cbxFuncaoBiometria;
        private DevExpress.XtraGrid.GridControl pbgcBiometrias;
        /// <summary>
        /// Checkbox multi-select, read-only, sorted by NumeroPosicao, with a count of rows in the
        /// footer.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView pbgvBiometrias;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroPosicao;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificacao;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificacaoHex;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoResidente;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colPanico;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimeiraBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colSegundaBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colImagemPrimeiraBiometriaTMP;
        private DevExpress.XtraGrid.Columns.GridColumn colImagemPrimeiraBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colImagemSegundaBiometriaTMP;
        private DevExpress.XtraGrid.Columns.GridColumn colImagemSegundaBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroRota;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroPosicaoApartamento;
        /// <summary>
        /// Hidden in the designer. Its Click runs btnApagarUsuarios_Click, which deletes the
        /// checked rows by NumeroPosicao.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnApagarTodos;
        private DevExpress.XtraTab.XtraTabPage xtpBiometriaNoTerminal;
        private System.Windows.Forms.TableLayoutPanel tlpBiometriasTerminal;
        /// <summary>
        /// Starts disabled. The download enables it when at least one user came back, and during an
        /// import its caption shows the progress.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCompararBiometrias;
        private DevExpress.XtraEditors.SimpleButton btnBaixarInformacoesBiometria;
        private DevExpress.XtraGrid.GridControl gcBiometriasCadastradas;
        /// <summary>
        /// Checkbox multi-select with an auto-filter row, read-only and sorted by the device ID.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvBiometriasCadastradas;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha1;
        private DevExpress.XtraGrid.Columns.GridColumn colHexaCartao;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupo;
        private DevExpress.XtraGrid.Columns.GridColumn colOutros;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidadeBiometrias;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoValidacao;
        private DevExpress.XtraTab.XtraTabPage xtpConfiguracoes;
        private DevExpress.XtraEditors.GroupControl gpcAutoUpdate;
        private DevExpress.XtraEditors.RadioGroup rgAutoUpdate;
        private DevExpress.XtraEditors.SimpleButton btnPadraoFabrica;
        /// <summary>
        /// Filled from the terminal DTO at load. It is parsed as the port at load and again on
        /// save, where it also drives the re-registration.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblMAC;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit stxtServidor;
        private DevExpress.XtraEditors.TextEdit stxtMask;
        private DevExpress.XtraEditors.TextEdit stxtGateway;
        /// <summary>
        /// On save, its trimmed text is split into the new device address and is also the address
        /// used to register again.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit stxtIPHost;
        private DevExpress.XtraEditors.LabelControl slblIPHost;
        private DevExpress.XtraEditors.LabelControl slblMack;
        private DevExpress.XtraEditors.LabelControl slblGateway;
        private DevExpress.XtraEditors.LabelControl slblDescricao;
        private DevExpress.XtraEditors.GroupControl gpcTipoWiegand;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipoWiegand;
        private DevExpress.XtraEditors.SimpleButton btnSalvarTerminalB;
        private DevExpress.XtraEditors.GroupControl gpcRing;
        private DevExpress.XtraEditors.RadioGroup rgRing;
        /// <summary>
        /// Multiline log of raw device and network values, written at load by
        /// CarregaInformacoesAparelho.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// Typed as PRT_BiometriaDTO in the designer. The constructor replaces its data with the
        /// client's stored records.
        /// </summary>
        private System.Windows.Forms.BindingSource BSBiometriaDTO;
        /// <summary>
        /// Holds the users read from the device. Each download clears it first, and its count
        /// controls the import button.
        /// </summary>
        private System.Windows.Forms.BindingSource BSRetornoBiometria;
        private DevExpress.XtraEditors.SimpleButton btnApagarBiometriasdoTermina;

        #endregion
    }
}
