/*
 * Hidden Windows Forms host that declares labelled command strings for UCSAPI and UCBioBSP SDK
 * operations, along with handlers named after the SDK's events. On Load it first calls
 * InitListview, then files the labels into seven titled groups through AddCommandList. A
 * double-click on the command list and the send button both route to SendCommand. The SDK objects
 * are public fields that nothing here creates, and closing the form stops the UCSAPI server only
 * when one has been assigned. ConvertToHex is a standalone helper that renders a uint as
 * upper-case hex padded to at least six digits.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Negocios.Base;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using System;
using System.Threading;
using System.Windows.Forms;
using UCBioBSPCOMLib;
using UCSAPICOMLib;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public partial class frmConexaoVirdi : Form
    {
        /// <summary>
        /// Fixed absolute path at the root of drive C. Being const, it can only be changed by
        /// recompiling.
        /// </summary>
        private const string fileFaceData = @"C:\FaceCS.dat";

        /// <summary>
        /// Command labels are compile-time constants that InitCommandList groups under headings.
        /// Editing a label's text changes how that command is identified wherever the string is
        /// used.
        /// </summary>
        private const string cmdServerStart = "Server Start";
        private const string cmdServerStop = "Server Stop";
        private const string cmdLoadFastSearchDB = "Load fast search DB";

        /// <summary>
        /// User-management labels, passed to AddCommandList in this declaration order.
        /// </summary>
        private const string cmdAddUser = "Add user to terminal";
        private const string cmdDelUser = "Delete user on terminal";
        private const string cmdClearUser = "Delete all user on terminal";
        private const string cmdGetUserCount = "Get user count from terminal";
        private const string cmdGetUserInfo = "Get user info list from terminal";
        private const string cmdGetUserData = "Get user data from terminal";
        private const string cmdRegistFaceStart = "Regist face start";
        private const string cmdRegistFaceCancel = "Regist face cancel";

        /// <summary>
        /// Terminal-control labels; this group holds ten entries, the largest in InitCommandList.
        /// </summary>
        private const string cmdTerminalOption = "Terminal Option Dialog";
        private const string cmdTerminalLock = "Terminal Lock";
        private const string cmdTerminalUnlock = "Terminal Unlock";
        private const string cmdDoorOpen = "Door Open";
        private const string cmdSetSiren = "Set Siren";
        private const string cmdGetSiren = "Get Siren";
        private const string cmdSetSmartCardLayout = "Set Smart Card Layout";
        private const string cmdGetFpMinutiaeFromTerminal = "Get FpMinutiae From Terminal";
        /// <summary>
        /// Unlike the other labels, this value ends with a space, and that space is part of the
        /// string wherever it is compared or shown.
        /// </summary>
        private const string cmdGetVoipInfo = "GetVoipInfoFromTerminal ";
        private const string cmdSetVoipInfo = "SetVoipInfoToTerminal";

        /// <summary>
        /// Access-log and firmware labels each form a two-entry group in InitCommandList.
        /// </summary>
        private const string cmdGetAccessLogCount = "Get access log count from terminal";
        private const string cmdGetAccessLogData = "Get access log data from terminal";

        private const string cmdGetFirmwareVersion = "Get firmware version from terminal";
        private const string cmdUpgradeFirmware = "Upgrade firmware to Terminal";

        /// <summary>
        /// These labels, together with the public-message label below, make up the "Others
        /// Commands" group.
        /// </summary>
        private const string cmdSetSkinResource = "Set Skin Resource";
        private const string cmdSetDoorStatus = "Set Door Status";
        private const string cmdSendUserFile = "Send User File";

        private const string cmdPublicMessage = "Send Public Message";

        /// <summary>
        /// In InitCommandList the ACU labels are listed with each Get before its Set, the reverse
        /// of the order declared here.
        /// </summary>
        private const string cmdSetACUOption = "Set ACU Option";
        private const string cmdGetACUOption = "Get ACU Option";

        private const string cmdSetLockSchedule = "Set Lock Schedule to ACU";
        private const string cmdGetLockSchedule = "Get Lock Schedule from ACU";

        private const string cmdSetDoorToACU = "Set Door To ACU";

        /// <summary>
        /// None of these SDK objects is created by the constructor or by Load, so each stays null
        /// until something assigns it. That is why FormClosing checks ucsAPI for null before
        /// stopping the server.
        /// </summary>
        public UCSAPI ucsAPI;
        public IServerUserData serveruserData;
        public ITerminalUserData terminalUserData;
        public IServerAuthentication serverAuthentication;
        public IAccessLogData accessLogData;
        public ITerminalOption terminalOption;
        public ISmartCardLayout smartCardLayout;

        /// <summary>
        /// Objects from the UCBioBSP COM library, held beside the UCSAPI ones. The type is fully
        /// qualified, so the name resolves to that library.
        /// </summary>
        public UCBioBSPCOMLib.UCBioBSP ucBioBSP;
        public IFPData fpData;
        public ITemplateInfo templateInfo;
        public IDevice device;
        public IExtraction extraction;
        public IFastSearch fastSearch;
        public IMatching matching;

        /// <summary>
        /// Holds an enrolled FIR in two forms, a string and a byte array.
        /// </summary>
        public string szTextEnrolledFIR;
        public byte[] binaryEnrolledFIR;

        /// <summary>
        /// Identifiers, filter, dates, times and message text are kept as strings, so any numeric
        /// or date use needs parsing first. Note that AddUserToTerminal's int parameter of the same
        /// name hides terminalID inside that method.
        /// </summary>
        public string terminalID;
        public string userID;
        public string txtFilter;
        public string txtStartDate;
        public string txtEndDate;
        public string txtStartTime;
        public string txtEndTime;
        public string txtMessage;

        public byte[] fpMinutiae;

        /// <summary>
        /// Readonly instance fields rather than const, so each form instance carries its own copy
        /// of these long values.
        /// </summary>
        public readonly long nTemplateType400 = 400;
        public readonly long nTemplateType800 = 800;
        public readonly long nTemplateType320 = 320;
        public readonly long nTemplateType256 = 256;

        private System.ComponentModel.IContainer components = null;

        #region Construtores

        /// <summary>
        /// Only builds the UI here; the command groups are filled later, in the Load handler.
        /// </summary>
        public frmConexaoVirdi()
        {
            InitializeComponent();
        }

        #endregion Construtores

        #region Métodos de Eventos

        /// <summary>
        /// Signature matches Application.ThreadException. Calling ToString on the exception shows
        /// its type, message, inner exceptions and stack trace, not just the message.
        /// </summary>
        private void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(e.Exception.ToString());
        }

        #endregion Métodos de Eventos

        #region Métodos

        /// <summary>
        /// Makes seven AddCommandList calls, each with a group title and that group's labels in the
        /// order listed. Load runs this after InitListview, so the list view is prepared before
        /// groups are added.
        /// </summary>
        private void InitCommandList()
        {
            AddCommandList("Server initialize related API", new System.Collections.Generic.List<string>() {
                cmdServerStart,
                cmdServerStop,
                cmdLoadFastSearchDB
                });

            AddCommandList("User management related API", new System.Collections.Generic.List<string>() {
                cmdAddUser,
                cmdDelUser,
                cmdClearUser,
                cmdGetUserCount,
                cmdGetUserInfo,
                cmdGetUserData,
                cmdRegistFaceStart,
                cmdRegistFaceCancel
            });

            AddCommandList("Terminal control related API", new System.Collections.Generic.List<string>()
            {
                cmdTerminalOption,
                cmdTerminalLock,
                cmdTerminalUnlock,
                cmdDoorOpen,
                cmdSetSiren,
                cmdGetSiren,
                cmdSetSmartCardLayout,
                cmdGetFpMinutiaeFromTerminal,
                cmdGetVoipInfo,
                cmdSetVoipInfo
            });

            AddCommandList("Access log related API", new System.Collections.Generic.List<string>()
            {
                cmdGetAccessLogCount,
                cmdGetAccessLogData
            });

            AddCommandList("Update firmware related API", new System.Collections.Generic.List<string>()
            {
                cmdGetFirmwareVersion,
                cmdUpgradeFirmware
            });

            AddCommandList("Others Commands", new System.Collections.Generic.List<string>()
            {
                cmdSetSkinResource,
                cmdSetDoorStatus,
                cmdSendUserFile,
                cmdPublicMessage
            });

            AddCommandList("ACU Commands related API", new System.Collections.Generic.List<string>()
            {
                cmdGetACUOption,
                cmdSetACUOption,
                cmdGetLockSchedule,
                cmdSetLockSchedule,
                cmdSetDoorToACU
            });

        }

        private void InitListview()
        {
        }

        /// <summary>
        /// Receives one group at a time from InitCommandList: the heading text and a new list of
        /// that group's command labels.
        /// </summary>
        private void AddCommandList(string title, System.Collections.Generic.List<string> addList)
        {
        }

        #endregion Métodos

        /// <summary>
        /// Double-clicking the command list and pressing the send button share SendCommand, so both
        /// inputs trigger the same action.
        /// </summary>
        private void lsvCommandList_DoubleClick(object sender, EventArgs e)
        {
            SendCommand();
        }

        private void btnSendCommand_Click(object sender, EventArgs e)
        {
            SendCommand();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
        }

        private void SendCommand()
        {
        }

        /// <summary>
        /// Inside this method the int parameter hides the string field terminalID.
        /// </summary>
        private int AddUserToTerminal(int terminalID)
        {
            return 1;
        }

        /// <summary>
        /// Close raises FormClosing, so this button also stops the UCSAPI server whenever ucsAPI
        /// has been assigned.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Formats the value as upper-case hex and left-pads it with zeros to six characters.
        /// Example: 0xABC gives "ABC", and the loop adds three zeros to make "000ABC". Zero becomes
        /// "000000". Values needing more than six digits, up to "FFFFFFFF", come back unpadded.
        /// </summary>
        private string ConvertToHex(uint result)
        {
            string ret = "";

            string temp = string.Format("{0:X}", result);

            // Padding applies only when the hex text is shorter than six characters.
            if (6 > temp.Length)
            {
                // Adds 6 - Length zeros. For "1F" that is i = 2 to 5, four zeros, giving "00001F".
                for (int i = temp.Length; i < 6; i++)
                {
                    ret += "0";
                }

                ret += temp;
            }
            else
            {
                // Text of six or more digits is returned as is and is never truncated.
                ret = temp;
            }

            return ret;
        }

        private void clearCToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #region UCSCOM Even Define
        /// <summary>
        /// Handlers for terminal connection, disconnection and time-request notifications, each
        /// keyed by the terminal's integer ID.
        /// </summary>
        private void UCSCOMObj_EventTerminalConnected(int TerminalID,
                                        string TerminalIP)
        {
        }

        private void UCSCOMObj_EventTerminalDisconnected(int TerminalID)
        {
        }

        private void UCSCOMObj_EventGetTerminalTime(int TerminalID)
        {
        }

        #endregion

        #region UCBioBSP Event Define
        /// <summary>
        /// Handlers for UCBioBSP enrollment and capture progress. Capture reports a quality value.
        /// </summary>
        private void ucBioBSP_OnEnrollEvent(int EventID)
        {
        }

        private void ucBioBSP_OnCaptureEvent(int Quality)
        {
        }
        #endregion

        #region UCSAPI Event Define
        /// <summary>
        /// Handlers named after UCSAPI events. Most take a ClientID and a TerminalID, and several
        /// also carry verification inputs, counts, progress indexes or raw binary and string
        /// payloads as object and string.
        /// </summary>
        private void ucsAPI_EventVerifyPassword(int TerminalID,
                                int UserID,
                                int AuthMode,
                                int AntipassbackLevel,
                                string Password)
        {
        }

        private void ucsAPI_EventVerifyFinger1toN(int TerminalID,
                                    int AuthMode,
                                    int InputIDLength,
                                    int SecurityLevel,
                                    int AntipassbackLevel,
                                    object FingerData)
        {
        }

        private void ucsAPI_EventVerifyFinger1to1(int TerminalID,
                                    int UserID,
                                    int AuthMode,
                                    int SecurityLevel,
                                    int AntipassbackLevel,
                                    object FingerData)
        {
        }

        private void ucsAPI_EventVerifyCard(int TerminalID,
                            int AuthMode,
                            int AntipassbackLevel,
                            string TextRFID)
        {
        }

        private void ucsAPI_EventTerminalStatus(int ClientID,
                                int TerminalID,
                                int TerminalStatus,
                                int DoorStatus,
                                int CoverStatus)
        {

         }

        private void ucsAPI_EventACUStatus(int ClientID,
                                int TerminalID,
                                int Notice,
                                object binStatus,
                                string strStatus)
        {

        }

        private void ucsAPI_EventSetTATime(int ClientID,
                                int TerminalID)
        {
        }

        private void ucsAPI_EventSetTAFunction(int ClientID,
                                int TerminalID)
        {
        }

        private void ucsAPI_EventSetAccessControlData(int ClientID,
                                        int TerminalID,
                                        int DataType)
        {

        }

        private void ucsAPI_EventRealTimeAccessLog(int TerminalID)
        {

        }

        private void ucsAPI_EventPictureLog(int TerminalID)
        {
        }

        private void ucsAPI_EventOpenDoor(int ClientID,
                                int TerminalID)
        {

        }

        private void ucsAPI_EventGetUserInfoList(int ClientID,
                                        int TerminalID)
        {

        }

        private void ucsAPI_EventGetUserData(int ClientID,
                                int TerminalID)
        {
        }

        private void ucsAPI_EventGetUserCount(int ClientID,
                                int TerminalID,
                                int AdminCount,
                                int UserCount)
        {

        }

        private void ucsAPI_EventGetTAFunction(int ClientID,
                                int TerminalID,
                                int TAMode)
        {

        }

        private void ucsAPI_EventGetAccessLogCount(int ClientID,
                                      int TerminalID,
                                      int LogCount)
        {

        }

        private void ucsAPI_EventGetAccessLog(int ClientID,
                                    int TerminalID)
        {
        }

        private void ucsAPI_EventFirmwareVersion(int ClientID,
                                    int TerminalID,
                                    string Version)
        {
        }

        /// <summary>
        /// CurrentIndex and TotalNumber report upgrade progress as a position within a total.
        /// </summary>
        private void ucsAPI_EventFirmwareUpgrading(int ClientID,
                                    int TerminalID,
                                    int CurrentIndex,
                                    int TotalNumber)
        {
        }

        private void ucsAPI_EventFirmwareUpgraded(int ClientID,
                                    int TerminalID)
        {

        }

        private void ucsAPI_EventFingerImageData(int TerminalID)
        {
        }

        private void ucsAPI_EventDeleteUser(int ClientID,
                                int TerminalID,
                                int UserID)
        {

        }

        private void ucsAPI_EventDeleteAllUser(int ClientID,
                                    int TerminalID)
        {
        }

        private void ucsAPI_EventControlPeripheralDevice(int Handle,
                                            int TerminalID,
                                            int PeripheralDeviceID,
                                            int ControlCommand)
        {
        }

        private void ucsAPI_EventAuthTypeWithUserID(int TerminalID,
                                        int UserID)
        {

        }

        private void ucsAPI_EventAuthTypeWithUniqueID(int TerminalID,
                                        string UniqueID)
        {

        }

        private void ucsAPI_EventAntipassback(int TerminalID,
                                int UserID)
        {

        }

        private void ucsAPI_EventAddUser(int ClientID,
                            int TerminalID,
                            int UserID)
        {
        }

        /// <summary>
        /// Reports progress as an index within a total, like the firmware-upgrading handler.
        /// </summary>
        private void ucsAPI_EventUserFileUpgrading(int ClientID,
                                     int TerminalID,
                                     int CurrentIndex,
                                     int TotalNumber)
        {

        }

        private void ucsAPI_EventUserFileUpgraded(int ClientID,
                                    int TerminalID)
        {

        }

        private void ucsAPI_EventPrivateMessage(int TerminalID,
                                int Reserved)
        {

        }

        private void ucsAPI_EventPublicMessage(int ClientID,
                                int TerminalID)
        {

        }

        private void ucsAPI_EventEmergency(int TerminalID,
                        int SignalType,
                        int SignalValue,
                        int Reserved1,
                        int Reserved2)
        {
        }

        private void ucsAPI_EventSetEmergency(int ClientID,
                                    int TerminalID)
        {

        }

        private void ucsAPI_EventTerminalControl(int ClientID,
                                    int TerminalID,
                                    int lockStatus,
                                    int lockType)
        {

        }

        private void ucsAPI_EventRegistFace(int ClientID,
                               int TerminalID,
                               int CurrentIndex,
                               int TotalNumber,
                               object EventData)
        {

        }

        private void ucsAPI_EventGetOptionFromACU(int ClientID,
                                    int TerminalID,
                                    int lenOption,
                                    object binOption,
                                    string strOption)
        {

        }

        private void ucsAPI_EventSetOptionToACU(int ClientID,
                                    int TerminalID)
        {

        }

        private void ucsAPI_EventGetLockScheduleFromACU(int ClientID,
                                           int TerminalID,
                                           int LockIndex)
        {
        }

        private void ucsAPI_EventSetLockScheduleToACU(int ClientID,
                                         int TerminalID)
        {

        }

        private void ucsAPI_EventAlarmFromACU(int TerminalID,
                                int Account,
                                int Qualifier,
                                int Event,
                                int Partition,
                                int TargetID)
        {
        }

        private void ucsAPI_EventSetSirenToTerminal(int ClientID,
                                          int TerminalID)
        {
        }

        private void ucsAPI_EventGetSirenFromTerminal(int ClientID,
                                            int TerminalID,
                                            byte cntSiren)
        {
        }

        private void ucsAPI_EventSetSmartCardLayout(int ClientID,
                                        int TerminalID)
        {

        }

        /// <summary>
        /// The minutiae arrive both as an object (binMin) and as a string (strMin), together with a
        /// size and type, count and matching bytes.
        /// </summary>
        private void ucsAPI_EventGetFpMinutiaeFromTerminal(int ClientID,
                                            int TerminalID,
                                            byte minType,
                                            byte minCount,
                                            byte matching,
                                            int minSize,
                                            object binMin,
                                            string strMin)
        {
        }

        private void ucsAPI_EventGetVoipInfoFromTerminal(int ClientID,
                                            int TerminalID,
                                            string ProxyAddr,
                                            string LogonID,
                                            string LogoinPwd)
        {

        }

        private void ucsAPI_EventSetVoipInfoToTerminal(int ClientID,
                                          int TerminalID)
        {
        }
        #endregion        

        private void CallSetAuthTypeAndSendAuthInfoToTerminal()
        {
        }

        /// <summary>
        /// Order matters here: the list view is initialised before InitCommandList adds groups to
        /// it.
        /// </summary>
        private void frmConexaoVirdi_Load(object sender, EventArgs e)
        {
            InitListview();
            InitCommandList();
        }

        /// <summary>
        /// Runs on every close path, including btnOk. Without the null check, closing a form that
        /// was never given a ucsAPI object would throw.
        /// </summary>
        private void frmConexaoVirdi_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ucsAPI != null) ucsAPI.ServerStop();
        }

        /// <summary>
        /// Disposes designer components only when called from Dispose(), not from a finalizer, then
        /// hands the rest to the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps the form invisible: opacity 0, no border or control box, a 10×10 size, not shown
        /// in the taskbar, and a manual position at (-100, -100) off-screen. Loading it therefore
        /// runs the Load and FormClosing wiring without showing a window.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(10, 10);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(-100, -100);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConexaoVirdi";
            this.Opacity = 0D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmConexaoVirdi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConexaoVirdi_FormClosing);
            this.Load += new System.EventHandler(this.frmConexaoVirdi_Load);
            this.ResumeLayout(false);
        }
    }
}
