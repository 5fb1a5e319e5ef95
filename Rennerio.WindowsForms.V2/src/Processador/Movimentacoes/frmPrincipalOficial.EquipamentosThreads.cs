/*
 * Runs the main form's equipment grids and starts its background connection workers. Grid RowStyle
 * handlers color each row by how recently the device last reported. RowClick handlers open modal
 * configuration dialogs or context menus for the focused row. IniciarConexoes checks the process
 * name; only in processor mode does it open the sockets and start the worker threads. The two
 * loops shown here poll until _telaFechada is set, and each starts one connection thread per board
 * or module not yet registered in the shared ListaEquipamentos list. A separate loop mails a
 * periodic HTML report built from the offline StringBuilders and the binding-source counts.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Framework.Utils;
using Rennerio.Integracoes;
using Rennerio.View;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using DevExpress.XtraEditors;
using Morpho.MorphoAccess;
using RestSharp;
using Renci.SshNet;
using Rennerio.Mongo.Classes;
using MongoDB.Bson;
using MongoDB.Driver;
using Rennerio.Framework.Utils;
using System.Diagnostics;
using DevExpress.XtraGrid.Columns;
using System.ServiceProcess;
using System.Security.Cryptography;
using System.Net.Http;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmPrincipalOficial : Form, IPrincipalView
    {
        #region EQUIPAMENTOS VIRDI
        /// <summary>
        /// Colors rows of a biometric terminal grid by freshness. A row is fresh when
        /// UltimoRecebimento falls inside a window of 5 days for low-use terminals (PoucoUso) or 12
        /// hours otherwise. A normal terminal last heard 8 hours ago is green with white text; one
        /// heard 14 hours ago is yellow with black text.
        /// </summary>
        private void gvEquipTermVirdi_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Group and other special rows have negative handles and carry no DTO, so they keep
            // the default look.
            if (e.RowHandle >= 0)
            {
                PRO_TerminalBiometricoDTO relogio = (PRO_TerminalBiometricoDTO)gvEquipTermVirdi.GetRow(e.RowHandle);
                if (relogio != null)
                {
                    // The window is measured back from DateTime.Now at paint time, so a row can
                    // change color on a repaint even when its data has not changed.
                    bool Atualizado = relogio.UltimoRecebimento > (relogio.PoucoUso ? DateTime.Now.AddDays(-5) : DateTime.Now.AddHours(-12));
                    Color cor = Atualizado ? Color.FromName("Green") : Color.FromName("Yellow");
                    Color corLetra = Atualizado ? Color.White : Color.Black;
                    // The back color is assigned only when its name differs from the target
                    // color's name; the fore color is set on every call.
                    if (!cor.Name.Equals(e.Appearance.BackColor.Name))
                        e.Appearance.BackColor = cor;
                    e.Appearance.ForeColor = corLetra;
                }
            }
        }
        #endregion

        #region EQUIPAMENTOS CONTROL ID
        /// <summary>
        /// Applies the same freshness coloring as the other terminal grid, then a duplicate check
        /// on DeviceIDControlID that can override it.
        /// </summary>
        private void gvEquipTermControlID_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                PRO_TerminalBiometricoDTO relogio = (PRO_TerminalBiometricoDTO)gvEquipTermControlID.GetRow(e.RowHandle);
                if (relogio != null)
                {
                    bool Atualizado = relogio.UltimoRecebimento > (relogio.PoucoUso ? DateTime.Now.AddDays(-5) : DateTime.Now.AddHours(-12));
                    Color cor = Atualizado ? Color.FromName("Green") : Color.FromName("Yellow");
                    Color corLetra = Atualizado ? Color.White : Color.Black;
                    if (!cor.Name.Equals(e.Appearance.BackColor.Name))
                        e.Appearance.BackColor = cor;
                    e.Appearance.ForeColor = corLetra;
                    // Compares the painted row with every other row; any match on
                    // DeviceIDControlID paints this row red with white text, whatever its
                    // freshness. Every row runs this scan, so both rows of a pair turn red, e.g.
                    // rows 0 and 3 both holding device 7. The cost is one pass over all rows per
                    // painted row.
                    for (int i = 0; i < gvEquipTermControlID.RowCount; i++)
                    {
                        if (i != e.RowHandle)
                        {
                            PRO_TerminalBiometricoDTO relogioItem = (PRO_TerminalBiometricoDTO)gvEquipTermControlID.GetRow(i);
                            if (relogioItem != null && relogioItem.DeviceIDControlID == relogio.DeviceIDControlID)
                            {
                                e.Appearance.BackColor = Color.Red;
                                e.Appearance.ForeColor = Color.White;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region EQUIPAMENTOS USI
        private void gvEquipPorteirosUtech_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }
        #endregion

        #region EQUIPAMENTOS DVR's
        /// <summary>
        /// DVR rows use a fixed 13-hour window with no low-use option: a DVR last heard 12 hours
        /// ago is green, and one heard 14 hours ago is yellow. The row is read through the sender
        /// grid view instead of a named field.
        /// </summary>
        private void gvEquipDVRs_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                PRT_DVRDTO dvr = (PRT_DVRDTO)((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle);
                if (dvr != null)
                {
                    bool Atualizado = dvr.UltimoRecebimento > DateTime.Now.AddHours(-13);
                    Color cor = Atualizado ? Color.FromName("Green") : Color.FromName("Yellow");
                    Color corLetra = Atualizado ? Color.White : Color.Black;
                    if (!cor.Name.Equals(e.Appearance.BackColor.Name))
                        e.Appearance.BackColor = cor;
                    e.Appearance.ForeColor = corLetra;
                }
            }
        }
        #endregion

        #region EQUIPAMENTOS PLACAS CONTROLADORAS
        /// <summary>
        /// A double left click opens the board configuration dialog for the focused row; a single
        /// right click shows the board context menu at the cursor's screen position.
        /// </summary>
        private void gvEquipPlacasControladoras_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    // The DTO comes from the focused row; the handle check above only rules out
                    // group and header rows.
                    PRO_PlacaDTO placa = (PRO_PlacaDTO)gvEquipPlacasControladoras.GetFocusedRow();
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        // The using block disposes the modal dialog once it has closed.
                        using (frmConfigurarPlacaLinear frm = new frmConfigurarPlacaLinear(placa))
                        {
                            frm.ShowDialog();
                        }
                    }
                    else if (e.Button == MouseButtons.Right && e.Clicks == 1)
                    {
                        cmsEquipPlacasLinearEthernet.Show(MousePosition);
                    }
                }
            }
            catch (Exception ex) { }
        }
        #endregion

        #region EQUIPAMENTOS PLACAS CONTROLADORAS
        /// <summary>
        /// Acts only on a double left click, which opens the module configuration dialog for the
        /// focused row through UtilForms.AbrirTelaDialog.
        /// </summary>
        private void gvEquipPlacasGuarita_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                        UtilForms.AbrirTelaDialog(new frmConfigurarModuloGuarita((PRO_ModuloGuaritaDTO)gvEquipPlacasGuarita.GetFocusedRow()));
                }
            }
            catch { }
        }
        #endregion

        #region EQUIPAMENTOS ANVIZ
        /// <summary>
        /// A double left click opens a configuration dialog for the focused terminal, and the using
        /// block disposes it. A null row does nothing. Exceptions are passed on to the caller.
        /// </summary>
        private void gvEquipTermAnviz_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRO_TerminalBiometricoDTO anviz = (PRO_TerminalBiometricoDTO)gvEquipTermAnviz.GetFocusedRow();
                    if (anviz != null)
                    {
                        if (e.Button == MouseButtons.Left && e.Clicks == 2)
                        {
                            using (frmConfigurarTermAnviz frm = new frmConfigurarTermAnviz(anviz))
                            {
                                frm.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region EQUIPAMENTOS VIRDI
        /// <summary>
        /// A single right click shows this grid's context menu at the mouse position; a double
        /// click opens nothing here.
        /// </summary>
        private void gvEquipTermVirdi_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Button == MouseButtons.Right && e.Clicks == 1)
                        cmsTermVirdi.Show(MousePosition);
                }
            }
            catch (Exception ex) { }
        }
        #endregion

        #region EQUIPAMENTOS CONTROL ID
        /// <summary>
        /// A double left click opens the terminal configuration dialog, which is closed and
        /// disposed explicitly after ShowDialog returns. A single right click shows the context
        /// menu.
        /// </summary>
        private void gvEquipTermControlID_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRO_TerminalBiometricoDTO relogio = (PRO_TerminalBiometricoDTO)gvEquipTermControlID.GetFocusedRow();
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        frmConfigTerminalControlID frm = new frmConfigTerminalControlID(relogio);
                        frm.ShowDialog();
                        frm.Close();
                        frm.Dispose();
                    }
                    else if (e.Button == MouseButtons.Right && e.Clicks == 1)
                    {
                        cmsEquipTermControlID.Show(MousePosition);
                    }
                }
            }
            catch (Exception ex) { }
        }
        #endregion

        #region EQUIPAMENTOS USI
        /// <summary>
        /// A double left click opens the configuration dialog for the focused doorman device row,
        /// then closes and disposes it once ShowDialog returns.
        /// </summary>
        private void gvEquipPorteirosUtech_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRO_PorteiroUTechDTO porteiro = (PRO_PorteiroUTechDTO)gvEquipPorteirosUtech.GetFocusedRow();
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        frmConfigUTech frm = new frmConfigUTech(porteiro);
                        frm.ShowDialog();
                        frm.Close();
                        frm.Dispose();
                    }
                }
            }
            catch (Exception ex) { }
        }
        #endregion

        #region EQUIPAMENTOS DVR's
        /// <summary>
        /// The wait cursor stays on while the focused DVR row is read. The cursor is reset after
        /// the try/catch, so it returns to default even when an exception is caught.
        /// </summary>
        private void gvEquipDVRs_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_DVRDTO dvr = (PRT_DVRDTO)gvEquipDVRs.GetFocusedRow();
                    if (dvr != null)
                    {
                    }
                }
            }
            catch (Exception ex) { }
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region SERIAL
        private void gvSockets_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
        }
        #endregion

        #region EQUIPAMENTOS PLACAS CONTROLADORAS
        /// <summary>
        /// A double left click opens the configuration dialog for the focused remote row. The
        /// cursor reset sits after the catch, so the default cursor comes back on every path.
        /// </summary>
        private void gvEquipPlacasRemoteMIP_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRO_Int_Remote_MipDTO remote = (PRO_Int_Remote_MipDTO)gvEquipPlacasRemoteMIP.GetFocusedRow();
                    if (remote != null)
                    {
                        if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                        {
                            using (frmConfigRemote frm = new frmConfigRemote(remote))
                            {
                                frm.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { }
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region MENU CLIENTES
        /// <summary>
        /// Stores the focused client in ClienteSelecionado, a form field that keeps its value after
        /// the click. A double left click opens the client dashboard and then reloads the grid. A
        /// single right click adjusts and shows the client menu.
        /// </summary>
        private void gvClientes_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    ClienteSelecionado = (PRT_ClienteDTO)gvClientes.GetFocusedRow();
                    if (ClienteSelecionado != null)
                    {
                        if (e.Button == MouseButtons.Left && e.Clicks == 2)
                        {
                            // The dashboard receives the client code and canceled flag. After it
                            // closes, the binding source is emptied and all data is reloaded
                            // through _negocios, so the grid shows the stored state. Column widths
                            // are then refit and groups expanded.
                            using (Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes.frmDashCliente frmDash = new PortariaVirtual.Movimentacoes.frmDashCliente(ClienteSelecionado.Codigo, ClienteSelecionado.ClienteCancelado))
                            {
                                frmDash.ShowDialog();
                            }
                            BSPRTClienteDTO.Clear();
                            _negocios.RecarregarTodos();
                            gvClientes.BestFitColumns();
                            gvClientes.ExpandAllGroups();
                        }
                        else if (e.Button == MouseButtons.Right && e.Clicks == 1)
                        {
                            // The canceled flag is fetched again by code instead of read from the
                            // row object, so the menu follows the stored state. For a canceled
                            // client the seven sending and management items are hidden and only
                            // reactivation is offered. Otherwise the seven items show and
                            // reactivation is hidden.
                            if (_negocios.RetornaClientePorCodigo(ClienteSelecionado.Codigo).ClienteCancelado)
                            {
                                tsmGerenciarBiometrias.Visible = false;
                                tsmEnvioEmMassa.Visible = false;
                                tsmFacialPessoas.Visible = false;
                                tsmEnvioFacial.Visible = false;
                                tsmEnvioPorteiro.Visible = false;
                                eNVIOPLACALPRToolStripMenuItem.Visible = false;
                                cAMERARTSPToolStripMenuItem.Visible = false;

                                tsmReativarCliente.Visible = true;
                            }
                            else
                            {
                                tsmGerenciarBiometrias.Visible = true;
                                tsmEnvioEmMassa.Visible = true;
                                tsmFacialPessoas.Visible = true;
                                tsmEnvioFacial.Visible = true;
                                tsmEnvioPorteiro.Visible = true;
                                eNVIOPLACALPRToolStripMenuItem.Visible = true;
                                cAMERARTSPToolStripMenuItem.Visible = true;

                                tsmReativarCliente.Visible = false;
                            }
                            cmsMenuClientes.Show(MousePosition);
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }
        #endregion

        #region GRID CLIENTES - PEDENCIAS
        /// <summary>
        /// Paints canceled clients red; all other rows keep the default colors. A null row or one
        /// of another type throws inside the try. The error is then printed to debug output and
        /// logged through _negocios.GravarLogErro, and no message box is shown.
        /// </summary>
        private void gvClientes_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_ClienteDTO cliente = (PRT_ClienteDTO)gvClientes.GetRow(e.RowHandle);
                    if (cliente.ClienteCancelado)
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        #endregion

        #region EVENTOS CONFIGURARÇÃO SERIAL
        /// <summary>
        /// Opens the socket registration form as a modal dialog.
        /// </summary>
        private void btnSocketsCadastrar_Click(object sender, EventArgs e)
        {
            try
            {
                new Cadastros.frmSocket().ShowDialog();
            }
            catch (Exception) { }
        }
        #endregion

        /// <summary>
        /// Opens the serial port registration form as a modal dialog.
        /// </summary>
        private void btnSerialCadastrar_Click(object sender, EventArgs e)
        {
            try
            {
                new Cadastros.frmSerial().ShowDialog();
            }
            catch (Exception) { }
        }

        #region TAB CLIENTE
        /// <summary>
        /// Opens the client registration form modally under the wait cursor. Errors are shown in a
        /// message box and logged through _negocios. The cursor is restored after the catch on
        /// every path.
        /// </summary>
        private void btnClientesCadastrar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (PortariaVirtual.Cadastros.frmCliente frm = new PortariaVirtual.Cadastros.frmCliente())
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region INICIALIZAÇÃO DE THREADS
        private void IniciarConexoes()
        {
            try
            {
                // The process name decides the mode. When the name does not contain "Processador",
                // the form runs as a support console: it hides and disables the logs, telephony,
                // serial and socket tabs, retitles the window, and starts no sockets or worker
                // threads.
                if (!Process.GetCurrentProcess().ProcessName.Contains("Processador"))
                {
                    xtpLogs.PageEnabled = false;
                    xtpLogs.PageVisible = false;
                    xtpTelefonia.PageEnabled = false;
                    xtpTelefonia.PageVisible = false;
                    xtpSerial.PageEnabled = false;
                    xtpSerial.PageVisible = false;
                    xtpSockets.PageEnabled = false;
                    xtpSockets.PageVisible = false;

                    this.Text = "SUPORTE TÉCNICO";
                }
                else
                {
                    // The two socket setups run before any worker thread starts.
                    InicializaSocket();
                    InicializaSocketUDP();
                    // Each thread field is assigned before Start is called. Several loops wait by
                    // calling Join on their own field (threadValidaLicenca here, threadEmail and
                    // threadModulosGuarita below). Join with a timeout on the running thread never
                    // sees that thread end, so it acts as a timed pause. This license loop runs
                    // GerenciaLicensa(0) every 24 hours and has no exit test.
                    threadValidaLicenca = new Thread((t) =>
                    {
                        while (true)
                        {
                            GerenciaLicensa(0);
                            threadValidaLicenca.Join(TimeSpan.FromHours(24));
                        }
                    });
                    threadValidaLicenca.Start();
                    threadEmail = new Thread(() => GerenciadorEmail());
                    threadEmail.Start();
                    threadPlacasControladoras = new Thread(() => GerenciaConexaoPlacasControladoras());
                    threadPlacasControladoras.Start();
                    threadModulosGuarita = new Thread(() => GerenciaConexaoModulosGuarita());
                    threadModulosGuarita.Start();
                    threadRemoteMIP = new Thread(() => GerenciaConexaoRemote());
                    threadRemoteMIP.Start();
                    threadTerminalAnviz = new Thread(() => GerenciaConexaoAnviz());
                    threadTerminalAnviz.Start();
                    threadTerminalVirdi = new Thread(() => GerenciaConexaoVirdi());
                    threadTerminalVirdi.Start();
                    threadTerminalControlID = new Thread(() => GerenciaConexaoControlID());
                    threadTerminalControlID.Start();
                    threadDVRs = new Thread(() => GerenciaDVRs());
                    threadDVRs.Start();
                    threadSeriais = new Thread(() => GerenciaConexaoSeriais());
                    threadSeriais.Start();
                    threadSocket = new Thread(() => GerenciaConexaoSocket());
                    threadSocket.Start();
                    threadRonda = new Thread(() => GerenciaRonda());
                    threadRonda.Start();
                    threadVisitas = new Thread(() => GerenciaVisitasAtivas());
                    threadVisitas.Start();
                    tDespertador = new Thread(() => GerenciaDespertador());
                    tDespertador.Start();
                    threadPorteirosIntelbras = new Thread(() => GerenciaPorteiroIntebras());
                    threadPorteirosIntelbras.Start();
                    threadZK = new Thread(() => GerenciaTerminaisZK());
                    threadZK.Start();
                    threadIntegracaoAsterisk = new Thread(() => GerenciaIntegracaoAsterisk());
                    threadIntegracaoAsterisk.Start();
                    threadIntegracaoUtech = new Thread(() => GerenciaIntegracaoUtech());
                    threadIntegracaoUtech.Start();

                    // All 18 threads are recorded in threadAbertas only after every one of them
                    // has started.
                    threadAbertas.Add(threadValidaLicenca);
                    threadAbertas.Add(threadEmail);
                    threadAbertas.Add(threadPlacasControladoras);
                    threadAbertas.Add(threadModulosGuarita);
                    threadAbertas.Add(threadRemoteMIP);
                    threadAbertas.Add(threadTerminalAnviz);
                    threadAbertas.Add(threadTerminalVirdi);
                    threadAbertas.Add(threadTerminalControlID);
                    threadAbertas.Add(threadDVRs);
                    threadAbertas.Add(threadSeriais);
                    threadAbertas.Add(threadSocket);
                    threadAbertas.Add(threadRonda);
                    threadAbertas.Add(threadVisitas);
                    threadAbertas.Add(tDespertador);
                    threadAbertas.Add(threadPorteirosIntelbras);
                    threadAbertas.Add(threadZK);
                    threadAbertas.Add(threadIntegracaoAsterisk);
                    threadAbertas.Add(threadIntegracaoUtech);
                }
            }
            catch (Exception ex)
            {
                // An exception here appends its message to the exceptions text box; threads
                // already started keep running.
                rtxtExcecoesOutrasExcecoes.AppendText(ex.Message);
            }
        }

        /// <summary>
        /// Emails a status report: the first after 5 minutes, then one every 180 minutes until
        /// _telaFechada is set. On the first pass cont is 0, giving the 5-minute wait; from then on
        /// cont is at least 1, giving 180.
        /// </summary>
        private void GerenciadorEmail()
        {
            try
            {
                int cont = 0;
                while (!_telaFechada)
                {
                    // The wait comes at the top of the loop, so _telaFechada is checked only after
                    // each wait ends.
                    threadEmail.Join(TimeSpan.FromMinutes((cont == 0 ? 5 : 180)));

                    // The body is HTML built by appending sections. Each offline section is
                    // included only when its builder holds text, and a <br> separates it from the
                    // text before it. The time limit in each heading is fixed text.
                    string Corpo = "";

                    if (sbPlacasOffline.Length > 0)
                    {
                        Corpo = "<b><i>LISTA DE PLACAS SEM COMUNICAR A + DE 5 HORAS</i></b>";
                        Corpo += "<br>";
                        // Appending a StringBuilder to a string inserts its current ToString()
                        // text. This method never clears the builders, so the same entries repeat
                        // in later reports while the builders still hold them.
                        Corpo += sbPlacasOffline;
                    }

                    if (sbGuaritaOffline.Length > 0)
                    {
                        if (Corpo.Length > 0) Corpo += "<br>";
                        Corpo += "<b><i>LISTA DE MODULOS SEM COMUNICAR A + DE 5 HORAS</i></b>";
                        Corpo += "<br>";
                        Corpo += sbGuaritaOffline;
                    }

                    if (sbTermAnvizOffline.Length > 0)
                    {
                        if (Corpo.Length > 0) Corpo += "<br>";
                        Corpo += "<b><i>LISTA DE TERMINAIS ANVIZ SEM COMUNICAÇÃO A + DE 2 HORAS</i></b>";
                        Corpo += "<br>";
                        Corpo += sbTermAnvizOffline;
                    }

                    if (sbTermVirdiOffline.Length > 0)
                    {
                        if (Corpo.Length > 0) Corpo += "<br>";
                        Corpo += "<b><i>LISTA DE TERMINAIS VIRDI SEM COMUNICAR A + DE 24 HORAS</i></b>";
                        Corpo += "<br>";
                        Corpo += sbTermVirdiOffline;
                    }

                    if (sbTermControlIDOffline.Length > 0)
                    {
                        if (Corpo.Length > 0) Corpo += "<br>";
                        Corpo += "<b><i>LISTA DE TERMINAIS CONTROL ID SEM COMUNICAR A + DE 24 HORAS</i></b>";
                        Corpo += "<br>";
                        Corpo += sbTermControlIDOffline;
                    }

                    if (sbRemoteOffline.Length > 0)
                    {
                        if (Corpo.Length > 0) Corpo += "<br>";
                        Corpo += "<b><i>LISTA DE REMOTE SEM COMUNICAR A + DE 10 MINUTOS</i></b>";
                        Corpo += "<br>";
                        Corpo += sbRemoteOffline;
                    }

                    if (sbDVRSOffline.Length > 0)
                    {
                        if (Corpo.Length > 0) Corpo += "<br>";
                        Corpo += "<b><i>LISTA DE DVR's SEM COMUNICAÇÃO A + DE 150 MINUTOS</i></b>";
                        Corpo += "<br>";
                        Corpo += sbDVRSOffline;
                    }

                    // The equipment count section is always added, with one line per
                    // binding-source count, so every cycle produces a non-empty body and sends a
                    // mail.
                    if (Corpo.Length > 0) Corpo += "<br>";
                    Corpo += "<b><i>QUANTIDADES DE EQUIPAMENTOS</i></b>";
                    Corpo += "<br>";
                    Corpo += "<b>PLACAS CONTROLADORAS I, II: </b>" + this.BSPROPlacaDTO.Count.ToString();
                    Corpo += "<br>";
                    Corpo += "<b>MODULOS GUARITA: </b>" + this.BSPROModuloGuaritaDTO.Count.ToString();
                    Corpo += "<br>";
                    Corpo += "<b>TERM. ANVIZ: </b>" + this.BSPROTermBiometricoDTOAnviz.Count.ToString();
                    Corpo += "<br>";
                    Corpo += "<b>TERM. VIRDI: </b>" + this.BSPROTermBiometricoDTOVirdi.Count.ToString();
                    Corpo += "<br>";
                    Corpo += "<b>TERM. CONTROL ID: </b>" + this.BSPROTermBiometricoDTOControlID.Count.ToString();
                    Corpo += "<br>";
                    Corpo += "<b>REMOTES: </b>" + this.BSPROIntRemoteMipDTO.Count.ToString();
                    Corpo += "<br>";
                    Corpo += "<b>DVR's: </b>" + this.BSPRTDVRDTO.Count.ToString();

                    if (Corpo.Length > 0)
                    {
                        // The message goes from a fixed sender to a fixed recipient, plus one
                        // blind copy. The body is marked as HTML so the tags render.
                        MailMessage Mail = new MailMessage("monitor@empresa.example", "suporte@empresa.example", "Relatório do Processador", Corpo);
                        Mail.Bcc.Add("copia@empresa.example");
                        Mail.IsBodyHtml = true;
                        // A send failure is caught here, so the loop goes on and the next report
                        // is tried on the following cycle.
                        try
                        {
                            client.Send(Mail);
                        }
                        catch (Exception ex)
                        {
                            Debug.Print("FALHA AO ENVIAR EMAIL - {0}", ex.Message);
                        }
                    }
                    cont++;
                }
            }
            catch
            {
            }
        }

        private void GerenciaConexaoPABX()
        {
            try
            {

            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps a short rolling list of phone events: when the binding source holds more than 10
        /// entries, it is emptied before the new entry is added. Trace: 10 entries plus one gives
        /// 11; the next event sees 11, clears the list and adds, leaving 1. The sender must be a
        /// RetornoTelefone; any other type throws and is reported through RecebeExcecao with this
        /// method's name as the prefix.
        /// </summary>
        private void FrmConexaoTransferenciaAutomatica_onRetornaEventoTransferencia(object sender, EventArgs e)
        {
            try
            {
                if (BSRetornoTelefone.Count > 10)
                    BSRetornoTelefone.Clear();

                BSRetornoTelefone.Add((RetornoTelefone)sender);
            }
            catch (Exception ex)
            {
                RecebeExcecao("FrmConexaoTransferenciaAutomatica_onRetornaEventoTransferencia: " + ex.Message, "");
            }
        }

        /// <summary>
        /// Reloads the stored Ethernet boards every 15 minutes and starts one connection thread for
        /// each board not yet in ListaEquipamentos. Entries match on client code, board code and
        /// the type text "LINEAR - ETHERNET", so the same code under another client or type counts
        /// as a separate entry. Existing entries are never replaced or removed here.
        /// </summary>
        private void GerenciaConexaoPlacasControladoras()
        {
            try
            {
                while (!_telaFechada)
                {
                    List<PRO_PlacaDTO> lstPlacas;
                    try
                    {
                        // A load failure is printed and replaced with an empty list. That pass
                        // then starts nothing, and the loop still waits and tries again.
                        lstPlacas = _negocios.RecarregaPlacaEthernet();
                    }
                    catch (Exception ex)
                    {
                        Debug.Print("FALHA AO RECARREGAR PLACAS - {0}", ex.Message);
                        lstPlacas = new List<PRO_PlacaDTO>();
                    }
                    foreach (PRO_PlacaDTO item in lstPlacas)
                    {
                        // ListaEquipamentos is shared with the module loop below, which reads it
                        // and adds entries of its own type.
                        AuxExecucao aux = ListaEquipamentos.Where(w => w.CodigoCliente == item.CodigoCliente && w.Codigo == item.Codigo && w.Tipo == "LINEAR - ETHERNET").FirstOrDefault();
                        try
                        {
                            // aux is declared inside the loop body, so each thread's lambda
                            // captures its own entry's Conexao and not the last one created.
                            if (aux == null)
                            {
                                aux = new AuxExecucao();
                                aux.Codigo = item.Codigo;
                                aux.Tipo = "LINEAR - ETHERNET";
                                aux.CodigoCliente = item.CodigoCliente;
                                aux.Objeto = item;
                                aux.Conexao = new Conexoes.csConexaoLinearEthernet(item);
                                aux.ThreadObjeto = new Thread((t) => { ((Conexoes.csConexaoLinearEthernet)aux.Conexao).InicializaConexaoPlaca(); });
                                // Thread names follow client, code and description: client 12,
                                // code 3 and description "PORTAO" give "12 - 3 PORTAO".
                                aux.ThreadObjeto.Name = string.Format("{0} - {1} {2}", item.CodigoCliente, item.Codigo, item.Descricao);
                                aux.ThreadObjeto.Start();
                                // The entry is added only after its thread has started. If
                                // construction or Start throws, nothing is stored, and the board
                                // is tried again on the next pass.
                                ListaEquipamentos.Add(aux);
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print("FALHA AO INICIAR CONEXÃO {0} - {1} - {2}", item.CodigoCliente, item.Descricao, ex.Message);
                        }
                    }
                    // Join on the current thread with a timeout returns only when the timeout runs
                    // out, which pauses this loop for 15 minutes.
                    Thread.CurrentThread.Join(TimeSpan.FromMinutes(15));
                }
            }
            catch (Exception) { }
        }

        private void Placa_onRetornoEventoPlaca(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses the same registration pattern for gatehouse modules, with the type text "LINEAR -
        /// MODULO". Each connection is built with a null second argument and opened by CriaConexao
        /// on its own thread.
        /// </summary>
        private void GerenciaConexaoModulosGuarita()
        {
            try
            {
                while (!_telaFechada)
                {
                    // Each pass pauses 3 seconds before reading the modules and 31 minutes after,
                    // so passes start about 31 minutes and 3 seconds apart.
                    threadModulosGuarita.Join(TimeSpan.FromSeconds(3));
                    // Modules are read from the grid's binding source, not from _negocios, and
                    // ordered by client code. Only rows currently loaded in BSPROModuloGuaritaDTO
                    // are considered, and a row of another type makes Cast throw.
                    List<PRO_ModuloGuaritaDTO> lstGuarita = BSPROModuloGuaritaDTO.List.Cast<PRO_ModuloGuaritaDTO>().OrderBy(o => o.CodigoCliente).ToList();
                    foreach (PRO_ModuloGuaritaDTO item in lstGuarita)
                    {
                        AuxExecucao aux = ListaEquipamentos.Where(w => w.CodigoCliente == item.CodigoCliente && w.Codigo == item.Codigo && w.Tipo == "LINEAR - MODULO").FirstOrDefault();
                        try
                        {
                            if (aux == null)
                            {
                                aux = new AuxExecucao();
                                aux.Codigo = item.Codigo;
                                aux.Tipo = "LINEAR - MODULO";
                                aux.CodigoCliente = item.CodigoCliente;
                                aux.Objeto = item;

                                aux.Conexao = new Conexoes.csConexaoLinearModulo(item, null);
                                aux.ThreadObjeto = new Thread((t) => { ((Conexoes.csConexaoLinearModulo)aux.Conexao).CriaConexao(); });
                                aux.ThreadObjeto.Name = string.Format("{0} - {1} {2}", item.CodigoCliente, item.Codigo, item.Descricao);
                                aux.ThreadObjeto.Start();
                                ListaEquipamentos.Add(aux);
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print("FALHA AO INICIAR CONEXÃO {0} - {1} - {2}", item.CodigoCliente, item.Descricao, ex.Message);
                        }
                    }
                    threadModulosGuarita.Join(TimeSpan.FromMinutes(31));
                }
            }
            catch (Exception ex)
            {
                // An exception outside the per-module try, such as one thrown while reading the
                // list, is reported through RecebeExcecao with the "PLACA" tag and ends the loop
                // for good.
                RecebeExcecao("GerenciaConexaoModulosGuarita: " + ex.Message, "PLACA");
            }
        }

        private void Guarita_onRetornaEventoGuarita(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
