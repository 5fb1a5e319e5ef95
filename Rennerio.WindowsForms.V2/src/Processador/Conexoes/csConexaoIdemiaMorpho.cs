/*
 * Connects to a MorphoAccess terminal over TCP with the MACI SDK (OSDP application protocol) and
 * opens the database, configuration, biometric, log, external-link and user-interface proxies that
 * every other method relies on. IniciaConexao runs Inicializa and then blocks in a loop that reads
 * unread log entries about once a second and hands each one to the business object built in the
 * constructor. The same proxies are used to add or remove a user with hand templates, to acquire
 * templates from the sensor and to pulse the door relay. These calls need a successful Inicializa
 * first, because the proxies stay null until then. Finalizar, reached directly or through Dispose,
 * sets a volatile flag that ends the polling loop and disposes the proxies and then the terminal.
 */
using Rennerio.Classes;
using Rennerio.Framework.SDK;
using Rennerio.Negocios.V2.Processador.Conexoes;
using Rennerio.View.V2.Processador.Conexoes;
using Morpho.MorphoAccess.Maci;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;



namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    public class csConexaoIdemiaMorpho : IDisposable, IConexaoIdemiaMorphoView
    {
        #region Variaveis e Instancias
        /// <summary>
        /// Built in the constructor with this instance; LerEventoLog passes it every log entry read
        /// from the terminal.
        /// </summary>
        private ConexaoIdemiaMorphoNegocios _negocios;

        /// <summary>
        /// Supplies Host and PortaIntegracao, which Inicializa reads when it opens the TCP
        /// connection.
        /// </summary>
        private PRO_IdemiaMorphoDTO _morpho;

        /// <summary>
        /// Volatile because Finalizar sets it from another thread while LerEventoLog is looping,
        /// and the loop must see the new value rather than a cached one.
        /// </summary>
        private volatile bool _finalizado;
        #endregion

        #region Propriedades Publicas
        public PRO_IdemiaMorphoDTO Morpho {
            get { return _morpho; }
            set { _morpho = value; }
        }

        /// <summary>
        /// Created when the object is created, so Connect has an instance to call; the proxies
        /// below stay null until Inicializa creates them from it.
        /// </summary>
        public ITerminal term = new Terminal();
        public IConfigProxy termConfig;
        public IDatabaseProxy termDatabase;
        public IBioManager termBioManager;
        public ILogProxy termLOG;

        private IUserInterface termUserInterface;
        private IExternalLinks termExternalLinks;

        /// <summary>
        /// Queries the terminal on every read, so it needs a live connection; ParametrosBioManager
        /// reads it.
        /// </summary>
        public bool HasMultiFingerSensor {
            get {
                return term.GetPeripherals().Contains(TerminalPeripheral.MultiFingerSensor);
            }
        }

       
        #endregion

        #region Construtores
        /// <summary>
        /// Only stores the DTO and wires the business object; no connection is opened until
        /// Inicializa.
        /// </summary>
        public csConexaoIdemiaMorpho(PRO_IdemiaMorphoDTO pMorphoDTO)
        {
            _negocios = new ConexaoIdemiaMorphoNegocios(this);

            Morpho = pMorphoDTO;
        }
        #endregion

        #region Funcoes Protegidas
        #endregion
        #region Funcoes Publicas

        #region Conexoes
        /// <summary>
        /// Blocks the calling thread until Finalizar is called, since LerEventoLog loops; when
        /// Inicializa fails it returns at once without polling.
        /// </summary>
        public void IniciaConexao()
        {
            if (Inicializa())
            {
                LerEventoLog();
            }
        }
        /// <summary>
        /// Any exception while connecting makes this return false. For example, a port value
        /// outside 0..65535 makes Convert.ToUInt16 throw, and the last catch turns that into false.
        /// </summary>
        public bool Inicializa()
        {
            try
            {
                ConnectionParameters termParameters = new TcpConnectionParameters(this.Morpho.Host, Convert.ToUInt16(this.Morpho.PortaIntegracao));
                term.Connect(termParameters,ApplicationProtocol.Osdp);
                // 240000 ms is a four-minute timeout for calls to the terminal.
                term.SetTimeoutInMs(240000);

                bool maciSdkIsConnected = false;
            }
            catch (LicenceException ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
            catch (ConnectionFailedException ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
            catch (MaciException ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }

            // These calls sit outside the try block, so a failure here reaches the caller as an
            // exception instead of a false result.
            termDatabase = term.CreateDatabaseProxy(2);
            termConfig = term.CreateConfigProxy();
            termBioManager = term.CreateBioManager();
            termLOG = term.CreateLogProxy();
            termExternalLinks = term.CreateExternalLinks();
            termUserInterface = term.CreateUserInterface();

            return true;
        }

        /// <summary>
        /// The flag is set first so the polling loop stops at its next check. Disposal runs in
        /// reverse order of creation, with the terminal last, and the null checks let this run even
        /// when Inicializa failed before creating the proxies.
        /// </summary>
        public void Finalizar()
        {
            _finalizado = true;
            if (termUserInterface != null) termUserInterface.Dispose();
            if (termExternalLinks != null) termExternalLinks.Dispose();
            if (termLOG != null) termLOG.Dispose();
            if (termBioManager != null) termBioManager.Dispose();
            if (termConfig != null) termConfig.Dispose();
            if (termDatabase != null) termDatabase.Dispose();
            if (term != null) term.Dispose();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// With pExclusao false the person is added with the templates; with true the person is
        /// removed by CodigoPessoa. Any exception, including an empty pMaos (pMaos[0] throws) or a
        /// null Nome, ends in the catch and returns false.
        /// </summary>
        public bool EnviarUsuarioComTemplate(PRT_PessoaDTO pPessoa, List<PRT_TemplateMaoDTO> pMaos, bool pExclusao = false)
        {
            try
            {
                if (!pExclusao)
                {
                    List<Template> templateLeftHands = new List<Template>();
                    List<Template> templateRigthHands = new List<Template>();
                    // With several entries, each one adds four templates to the left list when
                    // Tipo is "ESQUERDA" and to the right list otherwise. For example, one
                    // "ESQUERDA" entry and one other entry give four templates per hand, while two
                    // "ESQUERDA" entries give eight left and none right. With a single entry, its
                    // four templates go to both hands.
                    if (pMaos.Count > 1)
                    {
                        foreach (PRT_TemplateMaoDTO mao in pMaos)
                        {
                            if (mao.Tipo == "ESQUERDA")
                            {
                                templateLeftHands.Add(new Template(mao.Template1, UtilMorpho.GetBioDataFormat(mao.Format1), UtilMorpho.GetBioDataId(mao.Dedo1)));
                                templateLeftHands.Add(new Template(mao.Template2, UtilMorpho.GetBioDataFormat(mao.Format2), UtilMorpho.GetBioDataId(mao.Dedo2)));
                                templateLeftHands.Add(new Template(mao.Template3, UtilMorpho.GetBioDataFormat(mao.Format3), UtilMorpho.GetBioDataId(mao.Dedo3)));
                                templateLeftHands.Add(new Template(mao.Template4, UtilMorpho.GetBioDataFormat(mao.Format4), UtilMorpho.GetBioDataId(mao.Dedo4)));
                            }
                            else
                            {
                                templateRigthHands.Add(new Template(mao.Template1, UtilMorpho.GetBioDataFormat(mao.Format1), UtilMorpho.GetBioDataId(mao.Dedo1)));
                                templateRigthHands.Add(new Template(mao.Template2, UtilMorpho.GetBioDataFormat(mao.Format2), UtilMorpho.GetBioDataId(mao.Dedo2)));
                                templateRigthHands.Add(new Template(mao.Template3, UtilMorpho.GetBioDataFormat(mao.Format3), UtilMorpho.GetBioDataId(mao.Dedo3)));
                                templateRigthHands.Add(new Template(mao.Template4, UtilMorpho.GetBioDataFormat(mao.Format4), UtilMorpho.GetBioDataId(mao.Dedo4)));
                            }
                        }
                    }
                    else
                    {
                        templateLeftHands.Add(new Template(pMaos[0].Template1, UtilMorpho.GetBioDataFormat(pMaos[0].Format1), UtilMorpho.GetBioDataId(pMaos[0].Dedo1)));
                        templateLeftHands.Add(new Template(pMaos[0].Template2, UtilMorpho.GetBioDataFormat(pMaos[0].Format2), UtilMorpho.GetBioDataId(pMaos[0].Dedo2)));
                        templateLeftHands.Add(new Template(pMaos[0].Template3, UtilMorpho.GetBioDataFormat(pMaos[0].Format3), UtilMorpho.GetBioDataId(pMaos[0].Dedo3)));
                        templateLeftHands.Add(new Template(pMaos[0].Template4, UtilMorpho.GetBioDataFormat(pMaos[0].Format4), UtilMorpho.GetBioDataId(pMaos[0].Dedo4)));

                        templateRigthHands.Add(new Template(pMaos[0].Template1, UtilMorpho.GetBioDataFormat(pMaos[0].Format1), UtilMorpho.GetBioDataId(pMaos[0].Dedo1)));
                        templateRigthHands.Add(new Template(pMaos[0].Template2, UtilMorpho.GetBioDataFormat(pMaos[0].Format2), UtilMorpho.GetBioDataId(pMaos[0].Dedo2)));
                        templateRigthHands.Add(new Template(pMaos[0].Template3, UtilMorpho.GetBioDataFormat(pMaos[0].Format3), UtilMorpho.GetBioDataId(pMaos[0].Dedo3)));
                        templateRigthHands.Add(new Template(pMaos[0].Template4, UtilMorpho.GetBioDataFormat(pMaos[0].Format4), UtilMorpho.GetBioDataId(pMaos[0].Dedo4)));
                    }

                    // The user id is CodigoPessoa as text, the same key the removal branch uses.
                    // FirstName keeps at most ten characters: a 15-character name
                    // "ABCDEFGHIJKLMNO" becomes "ABCDEFGHIJ", and a 4-character name stays whole.
                    var local = new UsuarioLocal(pPessoa.CodigoPessoa.ToString())
                    {
                        FirstName = pPessoa.Nome.Substring(0, Math.Min(10, pPessoa.Nome.Length)),
                        LastName = pPessoa.Unidade,
                        LeftHand = new TemplateMao(Hand.Left, templateLeftHands.ToArray()),
                        RightHand = new TemplateMao(Hand.Right, templateRigthHands.ToArray()),
                        UserData = new Dictionary<string, string> { },
                        DuplicateDetectionEnabled = false
                    };

                    var record = local.ToMaciRecord();

                    var recordSet = new RecordSet();
                    recordSet.Add(record);

                    var oSw = Stopwatch.StartNew();
                    var statusSet = termDatabase.AddUsers(recordSet);
                    oSw.Stop();
                    var ono = oSw.Elapsed;


                    // A status other than Valid builds the warning and error text; any error entry
                    // makes the method return false.
                    var eGlobalStatus = statusSet.GetGlobalStatus();

                    if (eGlobalStatus != StatusValue.Valid)
                    {
                        var iStatusIterator = statusSet.WarningsIterator();
                        var boFirst = true;
                        var stWarnings = new StringBuilder("  { ");
                        while (iStatusIterator.HasNext())
                        {
                            var iStatus = iStatusIterator.Next();
                            var eStatus = iStatus.GetValue();

                            // Entries with status Link, Obsolete or AlreadyInserted are left out
                            // of the warning text.
                            if (eStatus != StatusValue.Link &&
                                eStatus != StatusValue.Obsolete &&
                                eStatus != StatusValue.AlreadyInserted)
                            {
                                if (boFirst)
                                {
                                    boFirst = false;
                                    stWarnings.AppendFormat("{0} = {1}", iStatus.GetIdentifier(), eStatus);
                                }
                                else
                                {
                                    stWarnings.AppendFormat(", {0} = {1}", iStatus.GetIdentifier(), eStatus);
                                }
                            }

                        }
                        if (!boFirst)
                        {
                            stWarnings.Append(" }");
                        }

                        stWarnings.Clear();
                        stWarnings.Append("  { ");
                        iStatusIterator = statusSet.ErrorsIterator();
                        boFirst = true;
                        // Each error is written as identifier = value and separated by commas, so
                        // two errors give "  { a = X, b = Y }". When there is at least one error,
                        // the text is printed and the method fails; warnings without errors still
                        // lead to true.
                        while (iStatusIterator.HasNext())
                        {
                            var iStatus = iStatusIterator.Next();
                            if (boFirst)
                            {
                                boFirst = false;
                                stWarnings.AppendFormat("{0} = {1}", iStatus.GetIdentifier(), iStatus.GetValue());
                            }
                            else
                            {
                                stWarnings.AppendFormat(", {0} = {1}", iStatus.GetIdentifier(), iStatus.GetValue());
                            }

                        }
                        if (!boFirst)
                        {
                            stWarnings.Append(" }");
                            Debug.Print(stWarnings.ToString());
                            return false;
                        }
                    }
                }
                else
                {
                    //ExcluirUsuarios
                    var oSw = Stopwatch.StartNew();
                    // Only error entries make the removal fail; warnings are not checked.
                    var statusSet = termDatabase.RemoveUsers(new string[] { pPessoa.CodigoPessoa.ToString() });
                    oSw.Stop();
                    var ono = oSw.Elapsed;
                    if (statusSet.ErrorsIterator().HasNext())
                        return false;
                }

                // True means the call to the device did not throw and the device reported no
                // errors.
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);

            }
            return false;
        }
        /// <summary>
        /// The bio manager settings are reset first, then an empty ANSI template slot is added to
        /// the record for each identifier from pMao.GetWaveHandIdentifiers(), and the sensor fills
        /// the record. Only Ok and AcquisitionWarning produce a user; every other status and any
        /// exception return null.
        /// </summary>
        public UsuarioLocal ColetaTemplate(Hand pMao)
        {
            ParametrosBioManager();
            using (var record = new Record())
            {
                foreach (var identifier in pMao.GetWaveHandIdentifiers())
                {
                    record.AddBioData(
                        new BioData(new ByteVector(), BioDataType.Template, BioDataFormat.Ansi, identifier)
                    );
                }

                var enrollmentType = EnrollmentType.OnlyOneBiometrics;
                try
                {
                    // This runs after ParametrosBioManager, so it replaces the default FFD level
                    // set there with the Cmc level for this acquisition; moving it earlier would
                    // let the default win.
                    termBioManager.SetFFDSecurityLevel(FFDSecurityLevel.FFDSecurityLevelCmc);
                    var bioStatus = termBioManager.AcquireRecord(record, BioDataFormat.Ansi, 255, EnrollmentType.MustBeEnrolled, 20);

                    // Both accepted statuses build the user the same way from the filled record;
                    // all other cases fall through to the null return after the switch.
                    switch (bioStatus)
                    {
                        case BiometricStatus.Ok:
                            return Rennerio.Framework.SDK.UsuarioLocal.FromMaciRecord(record);
                        case BiometricStatus.AcquisitionWarning:
                            return Rennerio.Framework.SDK.UsuarioLocal.FromMaciRecord(record);
                        case BiometricStatus.Timeout:
                            break;
                        case BiometricStatus.TooMuchMotion:
                            break;
                        case BiometricStatus.WrongPosition:
                            break;
                        case BiometricStatus.TooDark:
                            break;
                        case BiometricStatus.TooBright:
                            break;
                        case BiometricStatus.TooCloseToUser:
                            break;
                        case BiometricStatus.TooFarFromUser:
                            break;
                        case BiometricStatus.NoUser:
                            break;
                        case BiometricStatus.BadQuality:
                            break;
                        case BiometricStatus.DifferentFingers:
                            break;
                        case BiometricStatus.ClassificationFailed:
                            break;
                        case BiometricStatus.Cancelled:
                            break;
                        case BiometricStatus.Error:
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }
                return null;
            }

        }

        /// <summary>
        /// Reset comes first so that settings left over from an earlier acquisition do not carry
        /// into the next one. Latent detection and duress-finger acquisition are switched off only
        /// when the terminal has no multi-finger sensor; otherwise they keep whatever value Reset
        /// leaves.
        /// </summary>
        private void ParametrosBioManager()
        {
            termBioManager.Reset();
            {
                termBioManager.SetAcquisitionQualityThreshold(Convert.ToUInt32(60));
                termBioManager.SetSecurityLevelCompatibility(AdvancedSecurityLevelsCompatibility.AslCompatibilityNominalV2_1);
                termBioManager.SetFFDSecurityLevel(FFDSecurityLevel.FFDSecurityLevelDefault);
                termBioManager.SetFVPSecurityLevel(FVPSecurityLevel.FVPSecurityLevelNoFVP);
                termBioManager.SetBiometricCoder(BiometricCoder.Base);
                if (!HasMultiFingerSensor)
                {
                    termBioManager.SetFingerprintLatentDetection(FingerprintLatentDetection.Disabled);
                    termBioManager.SetAcquireDuressFinger(false);
                }

            }
        }
        /// <summary>
        /// Only the read status narrows the query. Every other field is set to an open value: ids
        /// from 0 to UInt64.MaxValue, no user and no dates.
        /// </summary>
        private LocalLogFilterCriteria ObterFiltroDaConsulta()
        {
            var criteria = new LocalLogFilterCriteria()
            {
                LineOffset = 0,
                LineCount = 0,
                LogFilter = OperationLogFilter.None,
                LogAction = LogAction.None,
                LogStatus = OperationLogStatus.NoInfo,
                UserId = String.Empty,
                StartDate = String.Empty,
                EndDate = String.Empty,
                HasPhoto = false,
                StartLogId = 0,
                EndLogId = UInt64.MaxValue
            };

            // Set after the initializer; only entries not yet read are asked for.
            criteria.ReadStatus = ReadStatus.UnreadOnly;
            return criteria;
        }
        /// <summary>
        /// Never returns null. When the terminal throws partway through, the entries gathered so
        /// far are still returned, and an exception before the loop gives an empty list.
        /// </summary>
        private IList<LocalLogEntry> RetornaLogs(LocalLogFilterCriteria criteria)
        {
            IList<LocalLogEntry> lst = new List<LocalLogEntry>();
            try
            {
                using (var maciCriteria = criteria.ToSigmaCriteria())
                {
                    var availableFields = termLOG.GetAvailableLogFields();
                    using (var logInterpreter = termLOG.RetrieveLogs(maciCriteria as Criteria, availableFields))

                    using (var logIterator = logInterpreter.Iterator())
                    {
                        var dFirstLogId = UInt64.MaxValue;
                        var dLastLogId = UInt64.MinValue;
                        var foundWrongLog = false;
                        while (logIterator.HasNext())
                        {
                            // Each device entry is disposed at the end of its iteration, so it is
                            // converted to a LocalLogEntry inside the using block, before the list
                            // keeps it.
                            using (var logEntry = logIterator.Next())
                            {
                                {
                                    var logEntryType = logEntry.GetLogEntryType();
                                    switch (logEntryType)
                                    {
                                        // Failure entries are skipped, so they never reach the
                                        // business object.
                                        case EntryType.Failure:
                                            if (!foundWrongLog)
                                                foundWrongLog = true;
                                            break;
                                        default:
                                            var maciLogEntry = LocalLogEntry.FromMaciLogEntry(logEntry);
                                            lst.Add(maciLogEntry);
                                            UInt64 dLogId;
                                            if (UInt64.TryParse(maciLogEntry.Id, out dLogId))
                                            {
                                                dFirstLogId = Math.Min(dFirstLogId, dLogId);
                                                dLastLogId = Math.Max(dLastLogId, dLogId);
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (MaciException ex)
            {
                Debug.Print(ex.Message);

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return lst;
        }

        /// <summary>
        /// Fails with false rather than throwing when the call raises an exception, including when
        /// termExternalLinks is still null because Inicializa has not succeeded.
        /// </summary>
        public bool AcionarRele(uint pTimeRele = 3500)
        {
            try
            {
                termExternalLinks.GrantAccess(AccessAuthorization.SignalDoor, pTimeRele);
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);

            }
            return false;
        }

        /// <summary>
        /// Polls the terminal about once a second until Finalizar is called, so it must run on a
        /// thread of its own. Finalizar is the only cleanup, and it also ends this loop.
        /// </summary>
        public void LerEventoLog()
        {
            // The flag is checked once per pass, so after Finalizar the loop can still finish the
            // current query and wait before it stops.
            while (!_finalizado)
            {
                IList<LocalLogEntry> lstLog = RetornaLogs(ObterFiltroDaConsulta());

                if (lstLog != null && lstLog.Count > 0)
                {
                    foreach (var item in lstLog)
                        _negocios.SalvarOuAtualizarAcesso(item);
                }

                // Joining the current thread can never succeed, so this always waits the full 1000
                // ms; unlike Thread.Sleep, Join keeps pumping COM and SendMessage messages while
                // it waits.
                Thread.CurrentThread.Join(1000);
            }
        }
        #endregion
        #endregion

        #region Funcoes Privadas
        #endregion

        #region IDisposable
        /// <summary>
        /// Same effect as calling Finalizar, so a using block around this object also stops the
        /// polling loop.
        /// </summary>
        public void Dispose() => Finalizar();

        #endregion
    }
}
