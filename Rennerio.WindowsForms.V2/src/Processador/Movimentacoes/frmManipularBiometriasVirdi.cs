/*
 * Shows the users stored on one biometric terminal in a grid, and lets the operator copy one
 * user's fingerprint samples into a resident's record or delete the selected users from the
 * terminal. Each listing clears BSRetornoVirdi and asks terminalUserData for the user info list,
 * and each call of UcsAPI_EventGetUserInfoList appends one RetornoVirdi row. A download has two
 * steps: btnDescarregar_Click stores the chosen row and resident in fields and then requests that
 * user's data. UcsAPI_EventGetUserData later reads those fields to build and save a
 * PRT_BiometriaDTO, so both fields must be set before that reply is handled.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Monitoramento.Consultas;
using Rennerio.View.Processador.Movimentacoes;

using Rennerio.Framework.Utils;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmManipularBiometriasVirdi : Form, IManipularBiometriasVirdiView
    {
        /// <summary>
        /// Every terminal request goes through _conexaoVirdi.terminalUserData, and the two handlers
        /// below read the current reply's values from that same object.
        /// </summary>
        frmVirdiServer _VirdiServer;
        /// <summary>
        /// Supplies the IDTerminal sent with every request and the CodigoCliente used to look up
        /// residents.
        /// </summary>
        PRO_TerminalBiometricoDTO _Terminal;
        ManipularBiometriasVirdiNegocios _negocios;
        /// <summary>
        /// itemSelecioando and Residente are set in btnDescarregar_Click and read in
        /// UcsAPI_EventGetUserData. Both are reset to null at the start of each download, so a
        /// cancelled resident dialog leaves nothing to save.
        /// </summary>
        RetornoVirdi itemSelecioando;
        PRT_ResidenteDTO Residente;
        /// <summary>
        /// Holds the answer to the panic question asked in btnDescarregar_Click and is reset to
        /// false at the start of each download.
        /// </summary>
        private bool Panico = false;

        public frmManipularBiometriasVirdi(frmVirdiServer pVirdiServer, PRO_TerminalBiometricoDTO pTerminal)
        {
            InitializeComponent();
            _VirdiServer = pVirdiServer;
            _Terminal = pTerminal;
            // The business object receives this form as its IManipularBiometriasVirdiView.
            _negocios = new ManipularBiometriasVirdiNegocios(this);
        }
        /// <summary>
        /// Handles the user data that GetUserDataFromTerminal requests in btnDescarregar_Click. It
        /// saves only when both itemSelecioando and Residente are set, and btnDescarregar_Click
        /// assigns them just before that request. Any exception here ends the save and shows an
        /// error message to the operator.
        /// </summary>
        private void UcsAPI_EventGetUserData(int ClientID, int TerminalID)
        {
            try
            {
                PRT_BiometriaDTO biometria = new PRT_BiometriaDTO();
                if (itemSelecioando != null && Residente != null)
                {
                    // Reads only the first registered finger (get_FingerID(0)) and its samples 0
                    // and 1. If the user has no fingers, the DTO is saved with only the resident
                    // fields filled.
                    if (_VirdiServer._conexaoVirdi.terminalUserData.TotalFingerCount > 0)
                    {
                        int fingerId = _VirdiServer._conexaoVirdi.terminalUserData.get_FingerID(0);
                        // The as cast yields null instead of throwing when a sample is not a byte
                        // array.
                        biometria.PrimeiraBiometria = _VirdiServer._conexaoVirdi.terminalUserData.get_FPSampleData(fingerId, 0) as byte[];
                        biometria.SegundaBiometria = _VirdiServer._conexaoVirdi.terminalUserData.get_FPSampleData(fingerId, 1) as byte[];


                    }
                    biometria.CodigoCliente = Residente.CodigoCliente;
                    biometria.NumeroApartamento = Residente.NumeroApartamento;
                    biometria.CodigoResidente = Residente.Codigo;
                    biometria.Responsavel = Residente.Nome;
                    // The terminal's user name is kept in Observacao.
                    biometria.Observacao = itemSelecioando.UserName;
                    _negocios.SalvarBiometria(biometria);
                    // Shown only after SalvarBiometria returns. If the save throws, the catch
                    // shows the error message instead.
                    XtraMessageBox.Show("Descarga realizada com sucesso.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Erro ao descarregar biometria.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void UcsAPI_EventGetUserInfoList(int ClientID, int TerminalID)
        {
            // Copies each property of the current terminalUserData reply into a new row, and the
            // grid columns bind to these same field names. Card takes only the first RFID, at
            // index 0.
            RetornoVirdi tst = new RetornoVirdi();
            tst.AccessDateType = _VirdiServer._conexaoVirdi.terminalUserData.AccessDateType;
            tst.AccessGroup = _VirdiServer._conexaoVirdi.terminalUserData.AccessGroup;
            tst.AuthType = _VirdiServer._conexaoVirdi.terminalUserData.AuthType;
            tst.CardNumber = _VirdiServer._conexaoVirdi.terminalUserData.CardNumber;
            tst.CurrentIndex = _VirdiServer._conexaoVirdi.terminalUserData.CurrentIndex;
            tst.EndAccessDate = _VirdiServer._conexaoVirdi.terminalUserData.EndAccessDate;
            tst.ErrorCode = _VirdiServer._conexaoVirdi.terminalUserData.ErrorCode;
            tst.FaceData = _VirdiServer._conexaoVirdi.terminalUserData.FaceData;
            tst.FaceNumber = _VirdiServer._conexaoVirdi.terminalUserData.FaceNumber;
            tst.IsAdmin = _VirdiServer._conexaoVirdi.terminalUserData.IsAdmin;
            tst.IsAndOperation = _VirdiServer._conexaoVirdi.terminalUserData.IsAndOperation;
            tst.IsBlacklist = _VirdiServer._conexaoVirdi.terminalUserData.IsBlacklist;
            tst.IsCard = _VirdiServer._conexaoVirdi.terminalUserData.IsCard;
            tst.IsCardID = _VirdiServer._conexaoVirdi.terminalUserData.IsCardID;
            tst.IsFinger = _VirdiServer._conexaoVirdi.terminalUserData.IsFinger;
            tst.IsFPCard = _VirdiServer._conexaoVirdi.terminalUserData.IsFPCard;
            tst.IsIdentify = _VirdiServer._conexaoVirdi.terminalUserData.IsIdentify;
            tst.IsPassword = _VirdiServer._conexaoVirdi.terminalUserData.IsPassword;
            tst.MaxFaceNumber = _VirdiServer._conexaoVirdi.terminalUserData.MaxFaceNumber;
            tst.MaxFingerNumber = _VirdiServer._conexaoVirdi.terminalUserData.MaxFingerNumber;
            tst.MaxUserNumber = _VirdiServer._conexaoVirdi.terminalUserData.MaxUserNumber;
            tst.Password = _VirdiServer._conexaoVirdi.terminalUserData.Password;
            tst.PictureData = _VirdiServer._conexaoVirdi.terminalUserData.PictureData;
            tst.PictureDataLength = _VirdiServer._conexaoVirdi.terminalUserData.PictureDataLength;
            tst.RegFaceNumber = _VirdiServer._conexaoVirdi.terminalUserData.RegFaceNumber;
            tst.RegFingerNumber = _VirdiServer._conexaoVirdi.terminalUserData.RegFingerNumber;
            tst.SampleNumber = _VirdiServer._conexaoVirdi.terminalUserData.SampleNumber;
            tst.SecurityLevel = _VirdiServer._conexaoVirdi.terminalUserData.SecurityLevel;
            tst.StartAccessDate = _VirdiServer._conexaoVirdi.terminalUserData.StartAccessDate;
            tst.TotalFingerCount = _VirdiServer._conexaoVirdi.terminalUserData.TotalFingerCount;
            tst.TotalNumber = _VirdiServer._conexaoVirdi.terminalUserData.TotalNumber;
            tst.UniqueID = _VirdiServer._conexaoVirdi.terminalUserData.UniqueID;
            tst.UserID = _VirdiServer._conexaoVirdi.terminalUserData.UserID;
            tst.UserName = _VirdiServer._conexaoVirdi.terminalUserData.UserName;
            tst.Card = _VirdiServer._conexaoVirdi.terminalUserData.get_RFID(0);
            // Adding to the binding source updates the grid at once, so rows build up until a
            // caller clears BSRetornoVirdi.
            BSRetornoVirdi.Add(tst);

            // Writes the user ID to the console as a trace.
            Console.WriteLine(_VirdiServer._conexaoVirdi.terminalUserData.UserID.ToString());
        }
        private void frmManipularBiometriasVirdi_Load(object sender, EventArgs e)
        {
            // The clear comes before the request so the reply rows do not pile onto an older list.
            // Client ID 0 is passed in every request this form makes.
            BSRetornoVirdi.Clear();
            _VirdiServer._conexaoVirdi.terminalUserData.GetUserInfoListFromTerminal(0, _Terminal.IDTerminal);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Repeats the Load sequence: clear the rows, then request the list again.
            BSRetornoVirdi.Clear();
            _VirdiServer._conexaoVirdi.terminalUserData.GetUserInfoListFromTerminal(0, _Terminal.IDTerminal);
        }
        private void btnDescarregar_Click(object sender, EventArgs e)
        {
            // Reset first so that values from an earlier download cannot reach the reply handler.
            itemSelecioando = null;
            Residente = null;
            Panico = false;
            try
            {
                // GetSelectedRows returns handles of the checked rows, and only the first handle
                // is used later.
                List<int> listaSelecionados = new List<int>(gvBiometrias.GetSelectedRows());
                if (listaSelecionados != null && listaSelecionados.Count > 0)
                {
                    // Without a positive client code, no resident lookup runs and the click does
                    // nothing.
                    if (_Terminal != null && _Terminal.CodigoCliente > 0)
                    {
                        frmCResidentes _frmCResidentes = new frmCResidentes(0, _Terminal.CodigoCliente, false);
                        // Continues only when the dialog returns OK with a resident chosen.
                        if (UtilForms.AbrirTelaDialog(_frmCResidentes) == DialogResult.OK && _frmCResidentes.ResidenteSelecionado != null)
                        {

                            // Invoke runs the block on the form's thread and waits for it to
                            // finish.
                            this.Invoke(new MethodInvoker(() =>
                            {
                                // The row and resident are assigned before GetUserDataFromTerminal
                                // because the reply handler skips saving unless both are set.
                                itemSelecioando = gvBiometrias.GetRow(listaSelecionados.FirstOrDefault()) as RetornoVirdi;
                                Panico = XtraMessageBox.Show("Essa biometria é de panico?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
                                Residente = _frmCResidentes.ResidenteSelecionado;
                                // The selected row's UserID tells the terminal which user's data
                                // to return.
                                _VirdiServer._conexaoVirdi.terminalUserData.GetUserDataFromTerminal(0, _Terminal.IDTerminal, itemSelecioando.UserID);
                            }));
                        }
                    }
                }
            }
            catch { XtraMessageBox.Show("Erro ao consultar"); }
        }

        private void btnApagar_Click(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("Deseja realmente apagar?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    List<int> listaSelecionados = new List<int>(gvBiometrias.GetSelectedRows());
                    if (listaSelecionados != null && listaSelecionados.Count > 0)
                    {
                        // Sends one delete request per selected row, skipping rows that are not
                        // RetornoVirdi.
                        foreach (int itemSelecionado in listaSelecionados)
                        {
                            RetornoVirdi itemLocalizado = gvBiometrias.GetRow(itemSelecionado) as RetornoVirdi;
                            if (itemLocalizado != null)
                                _VirdiServer._conexaoVirdi.terminalUserData.DeleteUserFromTerminal(0, _Terminal.IDTerminal, itemLocalizado.UserID);
                        }
                        // Shown after every request has been sent, and then the list is reloaded.
                        // If a request throws partway through, users deleted earlier stay deleted
                        // and the catch shows the exception message.
                        XtraMessageBox.Show("Apagado com sucesso.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BSRetornoVirdi.Clear();
                        _VirdiServer._conexaoVirdi.terminalUserData.GetUserInfoListFromTerminal(0, _Terminal.IDTerminal);
                    }
                }
            }
            catch (Exception er)
            {
                XtraMessageBox.Show("Erro ao apagar: " + er.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gvBiometrias_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Download uses only one row, so the button stays enabled only for 0 or 1 checked
            // rows; for example, checking 2 rows disables it. With 0 rows it stays enabled, but
            // the count check in the click handler makes the click do nothing.
            btnDescarregar.Enabled = gvBiometrias.SelectedRowsCount <= 1;
        }

        private void frmManipularBiometriasVirdi_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so F5 reaches this handler even while the grid has
            // focus, and it reloads the list just as Load does.
            if (e.KeyCode == Keys.F5)
            {
                BSRetornoVirdi.Clear();
                _VirdiServer._conexaoVirdi.terminalUserData.GetUserInfoListFromTerminal(0, _Terminal.IDTerminal);
            }

        }
    }
}
