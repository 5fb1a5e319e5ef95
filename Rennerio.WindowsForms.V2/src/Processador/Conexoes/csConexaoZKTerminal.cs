/*
 * Drives a biometric access terminal through the zkemkeeper CZKEM object: it connects by IP and
 * port, opens the door, writes users, cards and fingerprint templates, sets the clock and collects
 * new fingerprints. Terminal must be set, through the second constructor or the property, before
 * Inicializa, because the connection reads its host and port. Fingerprint collection runs in
 * order: ColetaBiometria starts enrollment, ZkConexao_OnFinger reports each scan through
 * ColetaStatus, and OnEnrollFinger reads the template, deletes it from the device, raises
 * ColetaFinalizada and disconnects. Passage and panic events are saved through
 * ConexaoZKTerminalNegocios only when the machine number is 99.
 */
using Rennerio.Classes;
using Rennerio.View.V2.Processador.Conexoes;
using Rennerio.Negocios.V2.Processador.Conexoes;
using System.Diagnostics;
using System.Threading;
using System;
using zkemkeeper;
using System.Collections.Generic;
using System.Globalization;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public partial class csConexaoZKTerminal : IConexaoZKTerminalView, IDisposable
    {
        /// <summary>
        /// Business layer created with this instance as its view; it looks up biometric records and
        /// saves passages and panic events.
        /// </summary>
        private ConexaoZKTerminalNegocios _negocios;
        private PRO_TerminalBiometricoDTO _terminal;
        private bool _coleta = false;
        /// <summary>
        /// The single SDK instance behind every call; Dispose and Finalizar both disconnect it.
        /// </summary>
        public CZKEM _sdk = new CZKEM();
        /// <summary>
        /// Passed as the machine argument to every SDK call; the value 99 also turns on saving of
        /// passages and panic events.
        /// </summary>
        protected Int32 NumeroMaquina = 1;

        #region "--> função ZK  <--"
        private SupportBiometricType tiposSuportadosPelaBiometria = new SupportBiometricType();
        /// <summary>
        /// Scan position sent as the sender of ColetaStatus; ColetaBiometria sets it to 2 and each
        /// scan adds one.
        /// </summary>
        private int _posicaoColeta = 0;

        /// <summary>
        /// Time of the last passage handled while the machine number is 99; it stays MinValue
        /// otherwise.
        /// </summary>
        public DateTime dtUltimaPassagem = DateTime.MinValue;

        /// <summary>
        /// Raised once per finger scan, with the boxed scan position as sender and null arguments.
        /// </summary>
        public event EventHandler ColetaStatus;
        /// <summary>
        /// Raised with the result of an enrollment; OnEnrollFinger reads and deletes the template
        /// only when a handler is attached.
        /// </summary>
        public event EventHandler<ColetaFinalizadaEventArgs> ColetaFinalizada;

        /// <summary>
        /// Leaves Terminal null, so it must be assigned before Inicializa or before any event
        /// handling that reads it.
        /// </summary>
        public csConexaoZKTerminal(Int32 pNumeroMaquina = 1, bool pColeta = false)
        {
            _negocios = new ConexaoZKTerminalNegocios(this);

            NumeroMaquina = pNumeroMaquina;
            _coleta = pColeta;
        }

        public csConexaoZKTerminal(PRO_TerminalBiometricoDTO pTerminal, Int32 pNumeroMaquina = 1, bool pColeta = false)
        {
            _negocios = new ConexaoZKTerminalNegocios(this);

            NumeroMaquina = pNumeroMaquina;
            _coleta = pColeta;

            Terminal = pTerminal;
        }

        public void Inicializa()
        {
            InicializaComRetorno();
        }

        /// <summary>
        /// Returns the SDK's connect result with no retry; Terminal must not be null, and Porta is
        /// converted with Convert.ToInt32.
        /// </summary>
        public bool InicializaComRetorno()
        {
            return _sdk.Connect_Net(Terminal.HostIP, Convert.ToInt32(Terminal.Porta));
        }

        /// <summary>
        /// Opens the lock for pSegundos seconds, 5 by default, and returns the SDK's result.
        /// </summary>
        public bool Acionar(int pSegundos = 5)
        {
            return _sdk.ACUnlock(NumeroMaquina, pSegundos);
        }

        /// <summary>
        /// Disconnect is sent here and again inside Dispose; using the object afterwards needs
        /// another Inicializa.
        /// </summary>
        public void Finalizar()
        {
            _sdk.Disconnect();
            Dispose();
        }


        private void ZkConexao_OnWriteCard(int EnrollNumber, int ActionResult, int Length)
        {

        }

        private void ZkConexao_OnVerify(int UserID)
        {

        }

        private void ZkConexao_OnNewUser(int EnrollNumber)
        {

        }

        private void ZkConexao_OnKeyPress(int Key)
        {

        }

        private void ZkConexao_OnHIDNum(int CardNumber)
        {

        }

        private void ZkConexao_OnGeneralEvent(string DataStr)
        {

        }

        private void ZkConexao_OnFingerFeature(int Score)
        {

        }
        /// <summary>
        /// Reports the current position and then advances it, so after ColetaBiometria the scans
        /// report 2, 3 and 4 in turn.
        /// </summary>
        private void ZkConexao_OnFinger()
        {
            ColetaStatus?.Invoke(_posicaoColeta, null);
            _posicaoColeta++;
        }
        private void ZkConexao_OnEnrollFingerEx(string EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {
            OnEnrollFinger(EnrollNumber, FingerIndex, ActionResult, TemplateLength);
        }

        /// <summary>
        /// Both enroll callbacks lead to OnEnrollFinger; this one turns the integer enroll number
        /// into a string first.
        /// </summary>
        private void ZkConexao_OnEnrollFinger(int EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {
            OnEnrollFinger((String)EnrollNumber.ToString(), FingerIndex, ActionResult, TemplateLength);
        }

        /// <summary>
        /// Without a ColetaFinalizada handler nothing is read or deleted, yet identification
        /// restarts and the connection closes anyway. On success (ActionResult 0) the template is
        /// read as a string and, if the read works, deleted from the device, so it remains only in
        /// the event args. On failure Template stays empty and Sucesso is false.
        /// </summary>
        private void OnEnrollFinger(String EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {
            if (ColetaFinalizada != null)
            {
                String strTemplate2 = "";
                int iFlag = 0;
                int iLength = 0;

                _sdk.RefreshData(NumeroMaquina);
                if (ActionResult == 0)
                {
                    if (_sdk.GetUserTmpExStr(NumeroMaquina, EnrollNumber, FingerIndex, out iFlag, out strTemplate2, out iLength))
                    {
                        _sdk.DeleteEnrollData(NumeroMaquina, Convert.ToInt32(EnrollNumber), NumeroMaquina, FingerIndex);
                    }
                }
                ColetaFinalizada?.Invoke(null, new ColetaFinalizadaEventArgs()
                {
                    Index = FingerIndex,
                    Sucesso = ActionResult == 0,
                    Template = strTemplate2
                });
            }
            // Puts the device back into identify mode and then disconnects through Finalizar, so
            // every enrollment ends this connection.
            _sdk.StartIdentify();
            this.Finalizar();
        }

        /// <summary>
        /// Cancels any running operation and clears the pID/pIndex slot so enrollment starts clean.
        /// The flag is 3 for panic fingers and 0 otherwise, as in EnviarTemplate. If the device
        /// refuses to start, it returns false and leaves _posicaoColeta unchanged.
        /// </summary>
        public bool ColetaBiometria(int pID, int pIndex, bool pPanico)
        {
            _sdk.CancelOperation();
            _sdk.DeleteEnrollData(NumeroMaquina, pID, NumeroMaquina, pIndex);

            if (_sdk.StartEnrollEx(pID.ToString(), pIndex, pPanico ? 3 : 0))
            {
                _posicaoColeta = 2;
                return true;
            }
            else
                return false;
        }

        private void ZkConexao_OnEmptyCard(int ActionResult)
        {

        }

        private void ZkConexao_OnEMData(int DataType, int DataLen, ref sbyte DataBuffer)
        {

        }

        private void ZkConexao_OnDoor(int EventType)
        {

        }

        private void ZkConexao_OnDisConnected()
        {

        }

        private void ZkConexao_OnDeleteTemplate(int EnrollNumber, int FingerIndex)
        {
        }

        private void ZkConexao_OnConnected()
        {
            Debug.Print("Conectado");
        }

        private void ZkConexao_OnAttTransactionEx_New(string EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second, string WorkCode)
        {
            EventosDePassagem(EnrollNumber, IsInValid, AttState, VerifyMethod, Year, Month, Day, Hour, Minute, Second);
        }

        private void ZkConexao_OnAttTransactionEx(string EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second, int WorkCode)
        {
            EventosDePassagem(EnrollNumber, IsInValid, AttState, VerifyMethod, Year, Month, Day, Hour, Minute, Second);
        }

        /// <summary>
        /// The three passage callbacks differ only in the types of the enroll number and work code;
        /// each passes to EventosDePassagem, which drops the work code.
        /// </summary>
        private void ZkConexao_OnAttTransaction(int EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second)
        {
            EventosDePassagem(EnrollNumber.ToString(), IsInValid, AttState, VerifyMethod, Year, Month, Day, Hour, Minute, Second);
        }

        public System.Threading.Timer TimerConexao
        {
            get
            {
                return null;
            }
            set
            {

            }
        }

        public bool Conectado
        {
            get
            {
                return false;
            }
            set
            {

            }
        }

        public DateTime UltimaMensagem
        {
            get
            {
                return Convert.ToDateTime("2000-01-01");
            }
            set
            {

            }
        }

        #endregion

        public PRO_TerminalBiometricoDTO Terminal
        {
            get
            {
                return _terminal;
            }
            set
            {
                _terminal = value;
            }
        }

        /// <summary>
        /// With pExclusao false, tag devices first set a card number and SetUserInfo then writes
        /// the name, password and privilege; with pExclusao true, the enroll data and user info are
        /// deleted. Any exception returns false.
        /// </summary>
        public bool EnviarUsuario(PRT_PessoaDTO pPessoa, List<PRT_DispositivoDTO> pDispositivos, bool pExclusao = false)
        {
            try
            {
                if (!pExclusao)
                {
                    if (pDispositivos != null && pDispositivos.Count > 0)
                    {
                        foreach (PRT_DispositivoDTO prx in pDispositivos)
                        {
                            try
                            {
                                // Only devices whose Tipo contains TAG are used; if one fails to
                                // parse it is skipped and the user is still written.
                                if (prx.Tipo.Contains("TAG"))
                                {
                                    // Facility is written in hex and code in hex padded to 4
                                    // digits, then the joined string is read back as hex: Facility
                                    // "12" and Code "345" give "C" + "0159", which is 0xC0159 =
                                    // 786777, the same as 12 * 65536 + 345.
                                    string facCode = long.Parse(prx.Facility).ToString("X") + long.Parse(prx.Code).ToString("X4");

                                    Int64 xy = long.Parse(facCode.Trim(), System.Globalization.NumberStyles.HexNumber);
                                    _sdk.SetStrCardNumber(xy.ToString());

                                }
                                //end if
                            }//end try
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                            }//end catch
                        }// end foreach
                    }//end if

                    // Privilege is 2 when Administrador is "S" and 0 otherwise, and the last
                    // argument enables the user. A false result returns before RefreshData.
                    if (!_sdk.SetUserInfo(NumeroMaquina, pPessoa.CodigoPessoa, pPessoa.Nome, pPessoa.SenhaPadrao,
                                                          pPessoa.Administrador == "S" ? 2 : 0, true))
                        return false;


                }
                else
                {
                    // Finger index 12 is passed and both delete results are ignored, so a deletion
                    // reports true unless an exception is thrown.
                    _sdk.DeleteEnrollData(NumeroMaquina, pPessoa.CodigoPessoa, NumeroMaquina, 12);
                    _sdk.DeleteUserInfoEx(NumeroMaquina, pPessoa.CodigoPessoa);
                }

                // Asks the device to reload its data after the writes above.
                _sdk.RefreshData(NumeroMaquina);
                return true;


            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Stores the template string as finger IDTemplate of user IDBiometria, with flag 3 for
        /// panic templates and 0 otherwise; returns false if the device refuses or an exception is
        /// thrown.
        /// </summary>
        public bool EnviarTemplate(PRT_TemplateDTO pTemplates)
        {
            try
            {
                if (_sdk.SetUserTmpExStr(NumeroMaquina, pTemplates.IDBiometria.ToString(), (Int32)pTemplates.IDTemplate,
                                              pTemplates.Panico ? 3 : 0, pTemplates.Template))

                    return true;

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return false;
        }
        /// <summary>
        /// Does nothing unless the machine number is 99. In that case it records the time and, if
        /// the enroll number parses as an integer, looks up the biometric record for the terminal's
        /// customer and that id, falls back to a record holding only the ID, and saves the passage.
        /// Non-numeric ids are printed but not saved.
        /// </summary>
        private void EventosDePassagem(string pEnrollNumber, int pIsInValid, int pAttState, int pVerifyMethod, int pYear, int pMonth, int pDay, int pHour, int pMinute, int pSecond)
        {
            String strLog = "PASSAGEM[ UserID: " + pEnrollNumber + ", Valido: " + pIsInValid + ", Status: " + pAttState + ", Stilo verificação: " + pVerifyMethod +
                            ", DataHora: " + pDay.ToString() + "/" + pMonth.ToString() + "/" + pYear.ToString() + " " + pHour.ToString() + ":" + pMinute.ToString() + ":" + pSecond.ToString();

            if (NumeroMaquina == 99)
            {
                dtUltimaPassagem = DateTime.Now;
                int id;

                if (int.TryParse(pEnrollNumber, out id))
                {
                    PRT_BiometriaZKDTO bioZK = _negocios.RetornaBiometriaPorClienteID(_terminal.CodigoCliente, id);
                    if (bioZK == null)
                        bioZK = new PRT_BiometriaZKDTO() { ID = id };

                    _negocios.SalvarPassagem(bioZK, _terminal);
                }

                Console.WriteLine(strLog);
            }
        }

        /// <summary>
        /// Fills the {0} slot of the log text with a label for types 55, 58, 32 and 34; any other
        /// type leaves the placeholder as it is. Type 32 also looks up the user's biometric record
        /// and, if one is found and the machine number is 99, saves a panic event.
        /// </summary>
        private void ZkConexao_OnAlarm(int AlarmType, int EnrollNumber, int Verified)
        {
            String strLog = "ALARME[ UserID: " + EnrollNumber + ", Tipo alarme: {0}, Verficado: " + Verified;

            switch (AlarmType)
            {
                case 55:
                    strLog = String.Format(strLog, "TAMPER");
                    break;

                case 58:
                    strLog = String.Format(strLog, "TENTATIVA DE INVASÃO");
                    break;
                case 32:
                    strLog = String.Format(strLog, "PÂNICO");
                    PRT_BiometriaZKDTO bioZK = _negocios.RetornaBiometriaPorClienteID(_terminal.CodigoCliente, EnrollNumber);
                    if (bioZK != null)
                    {
                        if (NumeroMaquina == 99)
                            _negocios.SalvarEventoPanico(bioZK, _terminal);
                    }
                    break;

                case 34:
                    strLog = String.Format(strLog, "PASSABACK");
                    break;
            }

        }
        /// <summary>
        /// Reads one device option by name and returns its string value.
        /// </summary>
        private string GetSytemOptions(String option)
        {
            String sysOption = String.Empty;
            _sdk.GetSysOption(NumeroMaquina, option, out sysOption);
            return sysOption;
        }

        /// <summary>
        /// Sets the device clock from pData down to the second and refreshes only if the SDK
        /// accepted the change.
        /// </summary>
        public Boolean DefineDataHora(DateTime pData)
        {
            var reult = _sdk.SetDeviceTime2(NumeroMaquina, pData.Year, pData.Month, pData.Day, pData.Hour, pData.Minute, pData.Second);
            if (reult)
                _sdk.RefreshData(NumeroMaquina);

            return reult;
        }

        /// <summary>
        /// Only disconnects the SDK; Finalizar calls this right after its own Disconnect.
        /// </summary>
        public void Dispose()
        {
            _sdk.Disconnect();
        }
    }

    public class SupportBiometricType
    {
        public bool digital { get; set; }
        public bool face { get; set; }
        public bool veiasDigital { get; set; }
        public bool palma { get; set; }
    }

    /// <summary>
    /// Result of one enrollment: Index is the finger index, Sucesso is true when the device
    /// reported ActionResult 0, and Template holds the template string, empty when none was read.
    /// </summary>
    public class ColetaFinalizadaEventArgs : EventArgs
    {
        public bool Sucesso
        {
            get;
            set;
        }

        public Int32 Index
        {
            get;
            set;
        }

        public String Template
        {
            get;
            set;
        }
    }




}
