/*
 * Menu, button and grid handlers on the main form that open device-management dialogs, push the PC
 * clock to devices, flag duplicate ControlID devices and reactivate clients. Most menu handlers
 * read ClienteSelecionado and pass its Codigo to a dialog, shown modally and released when closed.
 * The two clock handlers read every row of a binding source, contact each device in turn, and
 * collect the failed devices into one message shown at the end. Errors either go to
 * _negocios.GravarLogErro along with the product name and form type name, or are silently ignored,
 * depending on the handler.
 */
using Rennerio.Classes;
using Rennerio.Integracoes;
using Rennerio.Integracoes.ControlID;
using Rennerio.Integracoes.Intelbras;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.Negocios.V2.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Cadastros;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacao;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmPrincipalOficial : Form, IPrincipalView
    {
        /// <summary>
        /// Holds the disconnect callback given to NETInit. As a field it stays referenced for as
        /// long as the form exists, not only while the click handler runs.
        /// </summary>
        private NetSDK.fDisConnect fun;

        /// <summary>
        /// Sets the clock of every DVR in BSPRTDVRDTO to the PC time. It starts the SDK with the
        /// disconnect callback, then logs in to each DVR, sets the time and logs out. A DVR that
        /// fails is added to a text list, and the loop goes on to the next one.
        /// </summary>
        private void btnAtualizaDataHoraDVRS_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Será usado a hora do pc atual para atualizar. Ok?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The wait cursor is reset after the try block, so an exception handled by the
                // catch still restores the normal cursor.
                Application.UseWaitCursor = true;
                try
                {
                    // The delegate is stored in the field before NETInit so that the same instance
                    // the SDK received stays reachable. NETInit runs again on every confirmed
                    // click.
                    fun = new NetSDK.fDisConnect(DisConnectEvent);
                    NetSDK.NETClient.NETInit(fun, IntPtr.Zero);

                    // If the binding source holds no rows, the loop is skipped and no summary
                    // message appears at all.
                    List<PRT_DVRDTO> lista = BSPRTDVRDTO.List.Cast<PRT_DVRDTO>().ToList();
                    if (lista != null && lista.Count > 0)
                    {
                        string DVRsAtualizacaoFalha = "";
                        foreach (PRT_DVRDTO dtoDVR in lista)
                        {
                            try
                            {
                                NetSDK.NET_DEVICEINFO deviceInfo = new NetSDK.NET_DEVICEINFO();
                                int nerror = 0;
                                // The port is parsed as ushort. A value such as "abc" or "70000"
                                // makes ushort.Parse throw, so the inner catch lists that DVR as
                                // failed.
                                int loginId = NetSDK.NETClient.NETLogin(dtoDVR.HostIP, ushort.Parse(dtoDVR.Porta), dtoDVR.Usuario, dtoDVR.Senha, out deviceInfo, out nerror);
                                // Only a login id greater than zero counts as a connection. Zero
                                // or negative ids put the DVR in the failure list.
                                if (loginId > 0)
                                {
                                    // DateTime.Now is read once per device, so each DVR gets the
                                    // PC time at its own turn. With two 175 ms pauses per
                                    // reachable device, 10 devices add at least 3.5 seconds.
                                    NetSDK.NETClient.NETSetupDeviceTime(loginId, DateTime.Now);
                                    System.Threading.Thread.Sleep(175);
                                    NetSDK.NETClient.NETLogout(loginId);
                                    System.Threading.Thread.Sleep(175);
                                }
                                else
                                {
                                    // Each failure adds a new line with code, description and
                                    // client code, so the final message lists one DVR per line.
                                    DVRsAtualizacaoFalha += Environment.NewLine + $"Codigo: {dtoDVR.Codigo} Descrição: {dtoDVR.Descricao} Cliente: {dtoDVR.CodigoCliente}";
                                    Console.Write($"{Environment.NewLine}Codigo: {dtoDVR.Codigo} Descrição: {dtoDVR.Descricao} Cliente: {dtoDVR.CodigoCliente}");
                                }
                            }
                            catch
                            {
                                DVRsAtualizacaoFalha += Environment.NewLine + $"Codigo: {dtoDVR.Codigo} Descrição: {dtoDVR.Descricao} Cliente: {dtoDVR.CodigoCliente}";
                                Console.Write($"{Environment.NewLine}Codigo: {dtoDVR.Codigo} Descrição: {dtoDVR.Descricao} Cliente: {dtoDVR.CodigoCliente}");
                            }
                        }
                        // This message appears whatever the outcome. When every DVR succeeded, the
                        // list after the text is simply empty.
                        XtraMessageBox.Show("DVRs online atualizados com sucesso. DVRs não atualizados " + DVRsAtualizacaoFalha, "Sucesso");
                    }

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "Atenção");
                    // Setup errors, such as a failing NETInit or cast, end the whole run here, and
                    // only the exception message is shown.
                    _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "");
                }
                Application.UseWaitCursor = false;
            }
        }
        /// <summary>
        /// Callback with the NetSDK.fDisConnect signature that the SDK calls on a device
        /// disconnect. It only writes a fixed text to the console and uses none of its arguments.
        /// </summary>
        private void DisConnectEvent(int lLoginID, StringBuilder pchDVRIP, int nDVRPort, IntPtr dwUser)
        {
            Console.Write("Device User Disconnect");
        }

        /// <summary>
        /// Opens the ZK biometric terminal dialog for the selected client. Any exception is
        /// silently ignored.
        /// </summary>
        private void tsmCadTermBiometricosZK_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                    using (frmTermZK frm = new frmTermZK(ClienteSelecionado.Codigo))
                        frm.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// On a left double click on a data row, opens the ZK configuration dialog for the focused
        /// row. Negative row handles are not data rows and are skipped. The wait cursor is set
        /// before any check.
        /// </summary>
        private void gvZK_RowClick(object sender, RowClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (e.RowHandle >= 0)
            {
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    // The row is taken from the focused row, not from e.RowHandle, so the dialog
                    // opens for whichever row the grid has focused at that moment.
                    PRO_TerminalBiometricoDTO row = (PRO_TerminalBiometricoDTO)gvZK.GetFocusedRow();
                    if (row != null)
                        new frmConfigZK(row).ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the universal route dialog for the selected client. Errors are swallowed without
        /// any message.
        /// </summary>
        private void tsmRotaUniversal_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    new frmRotaUniversal(ClienteSelecionado.Codigo).ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opens the Intelbras IP doorman screen through UtilForms.AbrirTelaDialog. Exceptions are
        /// ignored.
        /// </summary>
        private void tsmPorteiroIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                    Rennerio.Framework.Utils.UtilForms.AbrirTelaDialog(new frmPorteiroIPIntelbras(ClienteSelecionado.Codigo));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opens the facial/plate reader screen through UtilForms.AbrirTelaDialog for the selected
        /// client. Exceptions are ignored.
        /// </summary>
        private void tsmFacial_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                    Rennerio.Framework.Utils.UtilForms.AbrirTelaDialog(new frmLeitorFacialPlaca(ClienteSelecionado.Codigo));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Empty click handler; it has no effect.
        /// </summary>
        private void gcEquipPlacasControladoras_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the people register for the selected client. Unlike the silent handlers above,
        /// errors are shown to the user and logged.
        /// </summary>
        private void tsmFacialPessoas_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    using (frmPessoa frm = new frmPessoa(ClienteSelecionado.Codigo))
                    {
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        /// <summary>
        /// The client code is set through the CodigoCliente property after construction, so it must
        /// be assigned before ShowDialog for the form to see it.
        /// </summary>
        private void tsmCadastroFaciaisHikvision_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    using (frmHikvisionFacial form = new frmHikvisionFacial())
                    {
                        form.CodigoCliente = ClienteSelecionado.Codigo;
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Opens the facial send screen in its "HIKVISION" mode, exactly as
        /// tsmEnviarFaciaisHikVision_Click does.
        /// </summary>
        private void tsmEnvioFacial_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    using (frmEnvioFacial form = new frmEnvioFacial("HIKVISION"))
                    {
                        form.CodigoCliente = ClienteSelecionado.Codigo;
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        /// <summary>
        /// Same pattern as the Hikvision register, using the Intelbras facial form.
        /// </summary>
        private void tsmCadastroFaciaisIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    using (frmIntelbrasFacial form = new frmIntelbrasFacial())
                    {
                        form.CodigoCliente = ClienteSelecionado.Codigo;
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        /// <summary>
        /// Empty style handler; rows of the client grid keep their default look.
        /// </summary>
        private void gvClientes_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// The string given to frmEnvioFacial is the only difference between this handler and the
        /// other facial send handlers below.
        /// </summary>
        private void tsmEnviarFaciaisHikVision_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    using (frmEnvioFacial form = new frmEnvioFacial("HIKVISION"))
                    {
                        form.CodigoCliente = ClienteSelecionado.Codigo;
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Opens the facial send screen in its "INTELBRAS" mode.
        /// </summary>
        private void tsmEnviarFaciaisIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    using (frmEnvioFacial form = new frmEnvioFacial("INTELBRAS"))
                    {
                        form.CodigoCliente = ClienteSelecionado.Codigo;
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Opens the facial send screen in its "INTELBRASPORTEIRO" mode.
        /// </summary>
        private void tsmEnviarFaciaisIntelbrasPorteiro_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    using (frmEnvioFacial form = new frmEnvioFacial("INTELBRASPORTEIRO"))
                    {
                        form.CodigoCliente = ClienteSelecionado.Codigo;
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Opens the facial send screen in its "CONTROLID" mode.
        /// </summary>
        private void tsmEnviarFaciaisControlID_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    using (frmEnvioFacial form = new frmEnvioFacial("CONTROLID"))
                    {
                        form.CodigoCliente = ClienteSelecionado.Codigo;
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Opens the doorman sync dialog for the selected client; the client code goes through the
        /// constructor.
        /// </summary>
        private void tsmEnvioPorteiroIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    using (frmSincronizaPorteiro frmSincronizaPorteiro = new frmSincronizaPorteiro(ClienteSelecionado.Codigo))
                    {
                        frmSincronizaPorteiro.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Uses Show, not ShowDialog, so the camera window is modeless and the main form stays
        /// usable while it is open. Exceptions are ignored.
        /// </summary>
        private void cAMERARTSPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                    new frmCameraRTSP(ClienteSelecionado.Codigo).Show();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A left double click on a data row opens the ControlID config dialog for the focused row.
        /// A single right click shows the context menu at the mouse position. Any error is ignored.
        /// </summary>
        private void gvEquipFacialControlID_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRO_ControlID_FacialDTO row = (PRO_ControlID_FacialDTO)gvEquipFacialControlID.GetFocusedRow();
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        frmConfigFacialControlID frm = new frmConfigFacialControlID(row);
                        frm.ShowDialog();
                        frm.Close();
                        frm.Dispose();
                    }
                    else if (e.Button == MouseButtons.Right && e.Clicks == 1)
                    {
                        cmsEquipFacialControlID.Show(Cursor.Position);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same click handling as the ControlID grid, for the Intelbras facial grid and its context
        /// menu.
        /// </summary>
        private void gvEquipFacialIntelbras_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRO_Intelbras_FacialDTO row = (PRO_Intelbras_FacialDTO)gvEquipFacialIntelbras.GetFocusedRow();
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        // The dialog is closed and disposed by hand after ShowDialog returns,
                        // instead of through a using block.
                        frmConfigIntelbrasFacial frm = new frmConfigIntelbrasFacial(row);
                        frm.ShowDialog();
                        frm.Close();
                        frm.Dispose();
                    }
                    else if (e.Button == MouseButtons.Right && e.Clicks == 1)
                    {
                        cmsEquipFacialIntelbras.Show(Cursor.Position);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the LPR plate send screen in its "INTELBRAS" mode for the selected client.
        /// </summary>
        private void tsmEnvioPlacaIntelbras_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClienteSelecionado != null)
                {
                    using (frmEnvioPlacaLPR form = new frmEnvioPlacaLPR("INTELBRAS"))
                    {
                        form.CodigoCliente = ClienteSelecionado.Codigo;
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Empty handler; the menu opens without being cancelled.
        /// </summary>
        private void cmsEquipTermControlID_Opening(object sender, CancelEventArgs e)
        {

        }

        private void gcClientes_Click(object sender, EventArgs e)
        {

        }

        private void cmsMenuClientes_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Empty tab event handlers; changing the equipment tab triggers no work here.
        /// </summary>
        private void xtcEquipamentos_Selected(object sender, DevExpress.XtraTab.TabPageEventArgs e)
        {


        }

        private void xtcEquipamentos_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
        }

        /// <summary>
        /// Sets the clock of each ControlID facial device to the PC time and then sets its event
        /// server. A device is listed as failed if either step returns false or anything throws.
        /// The progress bar advances once per device.
        /// </summary>
        private void btnFacialAtualizaDataHoraControlID_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Será usado a hora do pc atual para atualizar. Ok?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                try
                {
                    // Any exception outside the per-device try, for example in the cast, ends the
                    // run silently: the outer catch shows nothing.
                    List<PRO_ControlID_FacialDTO> lista = BSPRO_ControlID_FacialDTO.List.Cast<PRO_ControlID_FacialDTO>().ToList();
                    if (lista != null && lista.Count > 0)
                    {
                        string horarioDefinido = "";
                        // The bar range is the device count and the position rises before each
                        // device. For example, with 5 devices it reads 1, 2, 3, 4, 5 and reaches
                        // Maximum at the last one.
                        pbcFacialControlId.Properties.Maximum = lista.Count;
                        pbcFacialControlId.Position = 0;
                        foreach (PRO_ControlID_FacialDTO dtoEquipamento in lista)
                        {
                            pbcFacialControlId.Position++;
                            try
                            {
                                // The connection is disposed at the end of each iteration, even
                                // when a call inside throws.
                                using (ConexaoControlIDStandAPI conexaoControlIDStandAPI = new ConexaoControlIDStandAPI(dtoEquipamento))
                                {
                                    // The event server is only set after the clock change
                                    // succeeds. If the clock change returns false, the device is
                                    // listed as failed.
                                    bool setResult = conexaoControlIDStandAPI.setDataHora(DateTime.Now);
                                    if (setResult)
                                    {
                                        String hostCentral = (dtoEquipamento.Host.Contains("o") || dtoEquipamento.Host.Contains("org")) ? _negocios.Parametro.HostDDNS : _negocios.Parametro.HostServidor;
                                        setResult = conexaoControlIDStandAPI.setServidorEventos(hostCentral, _negocios.Parametro.PortaServidorWebAPI, "api/notification");
                                        // horarioDefinido collects the devices that failed, and
                                        // it is shown after the loop.
                                        if (!setResult)
                                        {
                                            horarioDefinido += Environment.NewLine + $"Codigo: {dtoEquipamento.Codigo} Descrição: {dtoEquipamento.Descricao} Cliente: {dtoEquipamento.CodigoCliente}";
                                            Console.Write($"{Environment.NewLine}Codigo: {dtoEquipamento.Codigo} Descrição: {dtoEquipamento.Descricao} Cliente: {dtoEquipamento.CodigoCliente}");
                                        }
                                    }
                                    else
                                    {
                                        horarioDefinido += Environment.NewLine + $"Codigo: {dtoEquipamento.Codigo} Descrição: {dtoEquipamento.Descricao} Cliente: {dtoEquipamento.CodigoCliente}";
                                        Console.Write($"{Environment.NewLine}Codigo: {dtoEquipamento.Codigo} Descrição: {dtoEquipamento.Descricao} Cliente: {dtoEquipamento.CodigoCliente}");
                                    }
                                }
                            }
                            catch
                            {
                                horarioDefinido += Environment.NewLine + $"Codigo: {dtoEquipamento.Codigo} Descrição: {dtoEquipamento.Descricao} Cliente: {dtoEquipamento.CodigoCliente}";
                                Console.Write($"{Environment.NewLine}Codigo: {dtoEquipamento.Codigo} Descrição: {dtoEquipamento.Descricao} Cliente: {dtoEquipamento.CodigoCliente}");
                            }
                        }
                        // Unlike the DVR handler, the success text is shown only when no device
                        // failed.
                        if (!String.IsNullOrEmpty(horarioDefinido))
                            XtraMessageBox.Show("Equipamentos não atualizados " + horarioDefinido, "Atenção");
                        else
                            XtraMessageBox.Show("Equipamentos atualizados com sucesso.", "Sucesso");
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Paints a row red with white text when any other row in the grid has the same
        /// DeviceIDControlID, so every row of a duplicated pair is highlighted.
        /// </summary>
        private void gvEquipFacialControlID_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                PRO_ControlID_FacialDTO row = (PRO_ControlID_FacialDTO)gvEquipFacialControlID.GetRow(e.RowHandle);
                if (row != null)
                {
                    // Each styled row scans all rows of the view. Styling n rows costs about n²
                    // comparisons, so 200 rows need about 40,000.
                    for (int i = 0; i < gvEquipFacialControlID.RowCount; i++)
                    {
                        if (i != e.RowHandle)
                        {
                            PRO_ControlID_FacialDTO current_row = (PRO_ControlID_FacialDTO)gvEquipFacialControlID.GetRow(i);
                            // The IDs are compared with == and rows that return null are skipped.
                            // The colour is set again for each further match, which does not
                            // change the result.
                            if (current_row != null && current_row.DeviceIDControlID == row.DeviceIDControlID)
                            {
                                e.Appearance.BackColor = System.Drawing.Color.Red;
                                e.Appearance.ForeColor = System.Drawing.Color.White;
                            }
                        }
                    }


                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then for a reason, and reactivates the selected client only when
        /// a reason was given. On success it records an unblock entry in the block history.
        /// </summary>
        private void tsmReativarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult msg = XtraMessageBox.Show("Deseja realmente REATIVAR este cliente?", "Atenção", MessageBoxButtons.YesNo);
                if (msg == DialogResult.Yes)
                {
                    //Atualiza o status de cancelado do cliente
                    try
                    {
                        String motivo = "";
                        // The dialog is opened with "DESBLOQUEIO". Its Motivo is read after
                        // ShowDialog and before the using block disposes the form.
                        using (frmMotivoBloqueio frm = new frmMotivoBloqueio("DESBLOQUEIO"))
                        {
                            frm.ShowDialog();
                            motivo = frm.Motivo;
                        }


                        // A null or empty reason, for example when the dialog is closed without
                        // typing, stops the process before anything is changed.
                        if (!String.IsNullOrEmpty(motivo))
                        {
                            // The flag is changed on the selected client object before saving. If
                            // ReativarCliente returns null, the flag is set back to cancelled.
                            ClienteSelecionado.ClienteCancelado = false;
                            if (_negocios.ReativarCliente(ClienteSelecionado) != null)
                            {
                                // The false argument records this history entry as an unblock,
                                // together with the reason and the client code.
                                _negocios.GravarHistoricoBloqueio(false, motivo, ClienteSelecionado.Codigo);
                                XtraMessageBox.Show("Cliente ativado com sucesso!", "Atenção");
                            }
                            else
                            {
                                ClienteSelecionado.ClienteCancelado = true;
                                XtraMessageBox.Show("Erro ao ativar cliente!", "Atenção");
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("Procedimento interrompido!", "Atenção");
                            return;
                        }

                    }
                    catch (Exception ex)
                    {
                        // Errors during reactivation go only to the debug output and the error
                        // log; the user sees no message.
                        Debug.Print(ex.Message);
                        _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "");
                    }

                }
                else
                    return;
            }
            catch (Exception ex)
            {
                // Errors from the confirmation box itself are only written to debug output.
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// A single left click on the cell of the column captioned "WEB" opens the guard module's
        /// web page in the default browser. It depends on the caption text, so renaming that column
        /// caption stops this behaviour.
        /// </summary>
        private void gvEquipPlacasGuarita_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 1 && e.Button == MouseButtons.Left && e.Column.Caption == "WEB")
                    {
                        PRO_ModuloGuaritaDTO p = gvEquipPlacasGuarita.GetRow(e.RowHandle) as PRO_ModuloGuaritaDTO;
                        if (p != null)
                        {
                            string s = "http://" + p.HostIP + "/";
                            Process.Start(s);
                            // The notice is shown after Process.Start has returned, not before the
                            // browser opens.
                            XtraMessageBox.Show("Será aberto uma pagina em seu navegador padrão!", "Atenção");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                _negocios.GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Disposes the designer components container only when called with disposing true, then
        /// lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
