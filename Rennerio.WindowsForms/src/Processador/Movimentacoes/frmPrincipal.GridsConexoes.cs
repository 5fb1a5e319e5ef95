/*
 * Drives the main form's equipment grids, its register buttons and the background loops that
 * connect to field devices. Row-style handlers colour terminal and DVR rows by how recently each
 * device last reported. Row-click handlers open a setup dialog on a left double-click or a context
 * menu on a right single-click. IniciarConexoes starts one long-running thread per device family,
 * and each loop ends when _telaFechada becomes true. The board and module loops share
 * ListaEquipamentos to register each device connection once, and the Anviz sweep publishes its
 * offline list for the e-mail report loop.
 */
using Rennerio.Classes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Threading;
using System.Windows.Forms;
using Rennerio.WindowsForms.Processador.Conexoes;
using Rennerio.WindowsForms.Processador.Cadastros;
using DevExpress.XtraGrid.Views.Base;
using RestSharp;
using Rennerio.Framework.Utils;
using Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Cadastros;

namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    public partial class frmPrincipal : Form, IPrincipalView
    {
        #region GRIDCONTROL

        /// <summary>
        /// Colours a ControlID terminal row green or yellow depending on how long ago it last sent
        /// data.
        /// </summary>
        private void gvEquipTermControlID_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative row handles belong to group rows and other special grid rows, which have no
            // terminal object behind them.
            if (e.RowHandle >= 0)
            {
                PRO_TerminalBiometricoDTO selecionado = (PRO_TerminalBiometricoDTO)gvEquipTermControlID.GetRow(e.RowHandle);

                if (selecionado != null)
                {
                    // Terminals flagged PoucoUso get a 5-day window and the rest get 12 hours. For
                    // example, a normal terminal last heard from 10 hours ago is green, while one
                    // heard from 13 hours ago is yellow. A low-use terminal heard from 3 days ago
                    // is still green.
                    bool verde = selecionado.UltimoRecebimento > (selecionado.PoucoUso ? DateTime.Now.AddDays(-5) : DateTime.Now.AddHours(-12));

                    // The green background gets white text and the yellow background gets black
                    // text, so the row stays readable in both states.
                    Color cor = verde ? Color.FromName("Green") : Color.FromName("Yellow");
                    Color corFonte = verde ? Color.White : Color.Black;

                    // The background is assigned only when the colour name differs from the
                    // current one, so a row that is already the right colour is left alone.
                    if (!cor.Name.Equals(e.Appearance.BackColor.Name))
                        e.Appearance.BackColor = cor;

                    e.Appearance.ForeColor = corFonte;
                }
            }
        }

        private void gvEquipPorteirosUtech_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        /// <summary>
        /// Uses the same green and yellow scheme as the ControlID grid, but with one fixed window
        /// of 13 hours for every DVR.
        /// </summary>
        private void gvEquipDVRs_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                PRT_DVRDTO selecionado = (PRT_DVRDTO)gvEquipDVRs.GetRow(e.RowHandle);

                if (selecionado != null)
                {
                    // There is no low-use exception here. A DVR last heard from 12 hours ago is
                    // green, and one heard from 14 hours ago is yellow.
                    bool verde = selecionado.UltimoRecebimento > DateTime.Now.AddHours(-13);

                    Color cor = verde ? Color.FromName("Green") : Color.FromName("Yellow");
                    Color corFonte = verde ? Color.White : Color.Black;

                    if (!cor.Name.Equals(e.Appearance.BackColor.Name))
                        e.Appearance.BackColor = cor;

                    e.Appearance.ForeColor = corFonte;
                }
            }
        }

        /// <summary>
        /// Opens the Linear Ethernet board setup dialog on a left double-click, or shows the board
        /// context menu on a right single-click.
        /// </summary>
        private void gvEquipPlacasControladoras_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    // The board is read from the focused row, not looked up by e.RowHandle. It is
                    // not checked for null before it is passed to the dialog.
                    PRO_PlacaDTO selecionado = (PRO_PlacaDTO)gvEquipPlacasControladoras.GetFocusedRow();

                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        frmConfigurarPlacaLinear frm = new frmConfigurarPlacaLinear(selecionado);
                        // The dialog is modal, so Dispose runs only after the user closes it.
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (e.Button == MouseButtons.Right && e.Clicks == 1)
                    {
                        // The menu opens at the screen position of the mouse, not at the grid
                        // cell.
                        cmsEquipPlacasLinearEthernet.Show(Control.MousePosition);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error from opening the dialog or the menu is shown in a message box instead
                // of reaching the grid.
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text);
            }
        }

        /// <summary>
        /// A left double-click opens the guard module setup dialog through UtilForms, passing the
        /// focused row cast to PRO_ModuloGuaritaDTO.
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
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text);
            }
        }

        /// <summary>
        /// Only a left double-click on a non-null focused terminal opens the Anviz setup dialog.
        /// </summary>
        private void gvEquipTermAnviz_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRO_TerminalBiometricoDTO selecionado = (PRO_TerminalBiometricoDTO)gvEquipTermAnviz.GetFocusedRow();

                    if (selecionado != null)
                    {
                        if (e.Button == MouseButtons.Left && e.Clicks == 2)
                        {
                            frmConfigurarTermAnviz frm = new frmConfigurarTermAnviz(selecionado);
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Passes three extra flags to MBoxUtil that the other handlers in this group leave
                // at their defaults.
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// The Virdi grid has no setup dialog here. Only a right single-click does anything, and it
        /// shows the Virdi context menu.
        /// </summary>
        private void gvEquipTermVirdi_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Button == MouseButtons.Right && e.Clicks == 1)
                    {
                        cmsTermVirdi.Show(Control.MousePosition);
                    }
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text);
            }
        }

        /// <summary>
        /// Opens the ControlID setup dialog on a left double-click, or shows the ControlID context
        /// menu on a right single-click.
        /// </summary>
        private void gvEquipTermControlID_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRO_TerminalBiometricoDTO selecionado = (PRO_TerminalBiometricoDTO)gvEquipTermControlID.GetFocusedRow();

                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        frmConfigTerminalControlID frm = new frmConfigTerminalControlID(selecionado);
                        frm.ShowDialog();
                        // Close is called after the modal ShowDialog has already returned, and
                        // then the form is disposed.
                        frm.Close();
                        frm.Dispose();
                    }
                    else if (e.Button == MouseButtons.Right && e.Clicks == 1)
                    {
                        cmsEquipTermControlID.Show(Control.MousePosition);
                    }
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text);
            }
        }

        /// <summary>
        /// Only a left double-click does anything, and it opens the UTech setup dialog for the
        /// focused row.
        /// </summary>
        private void gvEquipPorteirosUtech_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRO_PorteiroUTechDTO selecionado = (PRO_PorteiroUTechDTO)gvEquipPorteirosUtech.GetFocusedRow();

                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        frmConfigUTech frm = new frmConfigUTech(selecionado);
                        frm.ShowDialog();
                        frm.Close();
                        frm.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text);
            }
        }

        /// <summary>
        /// Shows a wait cursor while the focused DVR row is read.
        /// </summary>
        private void gvEquipDVRs_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_DVRDTO selecionado = (PRT_DVRDTO)gvEquipDVRs.GetFocusedRow();

                    if (selecionado != null)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text);
            }
            // Because the catch does not rethrow, the default cursor comes back on both the
            // success path and the error path.
            Cursor = Cursors.Default;
        }

        private void gvSockets_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
        }

        /// <summary>
        /// A left double-click on a non-null focused row opens the remote setup dialog, with the
        /// wait cursor shown while the handler runs.
        /// </summary>
        private void gvEquipPlacasRemoteMIP_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRO_Int_Remote_MipDTO selecionado = (PRO_Int_Remote_MipDTO)gvEquipPlacasRemoteMIP.GetFocusedRow();

                    if (selecionado != null)
                    {
                        if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                        {
                            frmConfigRemote frm = new frmConfigRemote(selecionado);
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text);
            }
            // The cursor is restored after the try/catch, so an error still ends with the default
            // cursor.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The ClienteSelecionado field is written before the button is checked, so it holds the
        /// last clicked client whatever kind of click it was.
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
                            // The client dashboard is opened with the client's Codigo and is
                            // disposed by the using block when the modal dialog closes.
                            using (frmDashCliente f3 = new frmDashCliente(ClienteSelecionado.Codigo))
                            {
                                f3.ShowDialog();
                            }
                        }
                        else if (e.Button == MouseButtons.Right && e.Clicks == 1)
                            cmsMenuClientes.Show(Control.MousePosition);
                    }
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text);
            }
        }

        #endregion GRIDCONTROL

        #region BOTOES

        /// <summary>
        /// Opens the socket registration form modally and disposes it once the form closes.
        /// </summary>
        private void btnSocketsCadastrar_Click(object sender, EventArgs e)
        {
            try
            {
                frmSocket tela = new frmSocket();
                tela.ShowDialog();
                tela.Dispose();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text);
            }
        }

        /// <summary>
        /// Opens the serial registration form modally.
        /// </summary>
        private void btnSerialCadastrar_Click(object sender, EventArgs e)
        {
            try
            {
                frmSerial frm = new frmSerial();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("Atenção", ex.Message, this.Text);
            }
        }

        /// <summary>
        /// Opens the client registration form from the PortariaVirtual namespace inside a using
        /// block, with a wait cursor shown meanwhile.
        /// </summary>
        private void btnClientesCadastrar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                using (Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros.frmCliente f4 = new Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros.frmCliente())
                {
                    f4.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Unlike the other buttons, this one reports errors through the DevExpress message
                // box.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            // The cursor is reset after the catch, so it also comes back after an error.
            Cursor = Cursors.Default;
        }

        #endregion BOTOES

        #region RECEBIMENTO DE REQUISIÇÕES

        /// <summary>
        /// Chooses between the support mode and the full processor mode by looking at the name of
        /// the running process.
        /// </summary>
        private void IniciarConexoes()
        {
            try
            {
                // When the process name does not contain "Processador", no sockets or threads are
                // started. The logs, telephony, serial and socket tabs are hidden and disabled,
                // and the title becomes "SUPORTE TÉCNICO".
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
                    // Both socket listeners are set up before any manager thread starts.
                    InicializaSocket();
                    InicializaSocketUDP();

                    // The license loop runs GerenciaLicensa(0) and then waits 24 hours. It has no
                    // exit condition of its own.
                    threadValidaLicenca = new Thread(new ParameterizedThreadStart((object t) =>
                        {
                            while (true)
                            {
                                GerenciaLicensa(0);
                                // The lambda runs on threadValidaLicenca itself, so joining that
                                // thread with a timeout just waits the full 24 hours. The field is
                                // assigned before Start, so it is already set when the lambda
                                // reads it.
                                threadValidaLicenca.Join(TimeSpan.FromHours(24));
                            }
                        }));
                    threadValidaLicenca.Start();

                    // Each manager method below runs on its own thread and loops until
                    // _telaFechada is set.
                    threadEmail = new Thread(GerenciadorEmail);
                    threadEmail.Start();

                    threadPlacasControladoras = new Thread(GerenciaConexaoPlacasControladoras);
                    threadPlacasControladoras.Start();

                    threadModulosGuarita = new Thread(GerenciaConexaoModulosGuarita);
                    threadModulosGuarita.Start();

                    threadTerminalAnviz = new Thread(GerenciaConexaoAnviz);
                    threadTerminalAnviz.Start();

                    threadTerminalVirdi = new Thread(GerenciaConexaoVirdi);
                    threadTerminalVirdi.Start();

                    threadTerminalControlID = new Thread(GerenciaConexaoControlID);
                    threadTerminalControlID.Start();

                    threadDVRs = new Thread(GerenciaDVRs);
                    threadDVRs.Start();

                    threadSeriais = new Thread(GerenciaConexaoSeriais);
                    threadSeriais.Start();

                    threadSocket = new Thread(GerenciaConexaoSocket);
                    threadSocket.Start();

                    threadRonda = new Thread(GerenciaRonda);
                    threadRonda.Start();

                    threadVisitas = new Thread(GerenciaVisitasAtivas);
                    threadVisitas.Start();

                    threadPorteirosIntelbras = new Thread(GerenciaPorteiroIntebras);
                    threadPorteirosIntelbras.Start();

                    threadZK = new Thread(GerenciaTerminaisZK);
                    threadZK.Start();

                    threadIntegracaoAsterisk = new Thread(GerenciaIntegracaoAsterisk);
                    threadIntegracaoAsterisk.Start();

                    threadIntegracaoUtech = new Thread(GerenciaIntegracaoUtech);
                    threadIntegracaoUtech.Start();

                    // Registers the created threads in threadAbertas, including threadRemoteMIP,
                    // which is not assigned in this method.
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
                    threadAbertas.Add(threadPorteirosIntelbras);
                    threadAbertas.Add(threadZK);
                    threadAbertas.Add(threadIntegracaoAsterisk);
                    threadAbertas.Add(threadIntegracaoUtech);
                    
                    // The facial integration is called directly on the calling thread, after all
                    // the other threads have been started.
                    GerenciaIntegracaoHikiFacial();
                }
            }
            catch (Exception e)
            {
                // Any error during startup is appended to the exceptions text box and ends the
                // startup at that point.
                rtxtExcecoesOutrasExcecoes.AppendText(e.Message);
            }
        }       

        /// <summary>
        /// Builds and sends a periodic HTML status report from the offline lists that the manager
        /// loops publish and from the device counts in the grids' binding sources.
        /// </summary>
        private void GerenciadorEmail()
        {
            try
            {
                int counter = 0;
                while (!_telaFechada)
                {
                    // Runs on threadEmail itself, so this Join is a plain timed wait. The first
                    // wait is 5 minutes and every later one is 180 minutes, so reports go out at
                    // about 5 minutes, then 185 minutes, then 365 minutes, and so on.
                    threadEmail.Join(TimeSpan.FromMinutes(counter == 0 ? 5 : 180));

                    string strCorpoEmail = "";

                    // Each offline section is added only when its list is not empty. A <br> is
                    // placed before a section only when some text already comes before it.
                    if (sbPlacasOffline.Length > 0)
                    {
                        strCorpoEmail = "<b><i>LISTA DE PLACAS SEM COMUNICAR A + DE 5 HORAS</i></b>";
                        strCorpoEmail += @"<br>";
                        strCorpoEmail += sbPlacasOffline;
                    }

                    if (sbGuaritaOffline.Length > 0)
                    {
                        if (strCorpoEmail.Length > 0)
                            strCorpoEmail += @"<br>";
                        strCorpoEmail += "<b><i>LISTA DE MODULOS SEM COMUNICAR A + DE 5 HORAS</i></b>";
                        strCorpoEmail += @"<br>";
                        strCorpoEmail += sbGuaritaOffline;
                    }

                    if (sbTermAnvizOffline.Length > 0)
                    {
                        if (strCorpoEmail.Length > 0)
                            strCorpoEmail += @"<br>";
                        strCorpoEmail += "<b><i>LISTA DE TERMINAIS ANVIZ SEM COMUNICAÇÃO A + DE 2 HORAS</i></b>";
                        strCorpoEmail += @"<br>";
                        strCorpoEmail += sbTermAnvizOffline;
                    }

                    if (sbTermVirdiOffline.Length > 0)
                    {
                        if (strCorpoEmail.Length > 0)
                            strCorpoEmail += @"<br>";
                        strCorpoEmail += "<b><i>LISTA DE TERMINAIS VIRDI SEM COMUNICAR A + DE 24 HORAS</i></b>";
                        strCorpoEmail += @"<br>";
                        strCorpoEmail += sbTermVirdiOffline;
                    }

                    if (sbTermControlIDOffline.Length > 0)
                    {
                        if (strCorpoEmail.Length > 0)
                            strCorpoEmail += @"<br>";
                        strCorpoEmail += "<b><i>LISTA DE TERMINAIS CONTROL ID SEM COMUNICAR A + DE 24 HORAS</i></b>";
                        strCorpoEmail += @"<br>";
                        strCorpoEmail += sbTermControlIDOffline;
                    }

                    if (sbRemoteOffline.Length > 0)
                    {
                        if (strCorpoEmail.Length > 0)
                            strCorpoEmail += @"<br>";
                        strCorpoEmail += "<b><i>LISTA DE REMOTE SEM COMUNICAR A + DE 10 MINUTOS</i></b>";
                        strCorpoEmail += @"<br>";
                        strCorpoEmail += sbRemoteOffline;
                    }

                    if (sbDVRSOffline.Length > 0)
                    {
                        if (strCorpoEmail.Length > 0) strCorpoEmail += @"<br>";
                        strCorpoEmail += "<b><i>LISTA DE DVR's SEM COMUNICAÇÃO A + DE 150 MINUTOS</i></b>";
                        strCorpoEmail += @"<br>";
                        strCorpoEmail += sbDVRSOffline;
                    }

                    // The device-count block is always appended, so the body is never empty and a
                    // report is sent on every cycle.
                    if (strCorpoEmail.Length > 0)
                        strCorpoEmail += @"<br>";
                    strCorpoEmail += "<b><i>QUANTIDADES DE EQUIPAMENTOS</i></b>";
                    strCorpoEmail += @"<br>";
                    // The counts are read straight from the grids' binding sources, so they show
                    // what the form has loaded at send time.
                    strCorpoEmail += "<b>PLACAS CONTROLADORAS I, II: </b>" + (BSPROPlacaDTO).Count.ToString();
                    strCorpoEmail += @"<br>";
                    strCorpoEmail += "<b>MODULOS GUARITA: </b>" + (BSPROModuloGuaritaDTO).Count.ToString();
                    strCorpoEmail += @"<br>";
                    strCorpoEmail += "<b>TERM. ANVIZ: </b>" + (BSPROTermBiometricoDTOAnviz).Count.ToString();
                    strCorpoEmail += @"<br>";
                    strCorpoEmail += "<b>TERM. VIRDI: </b>" + (BSPROTermBiometricoDTOVirdi).Count.ToString();
                    strCorpoEmail += @"<br>";
                    strCorpoEmail += "<b>TERM. CONTROL ID: </b>" + (BSPROTermBiometricoDTOControlID).Count.ToString();
                    strCorpoEmail += @"<br>";
                    strCorpoEmail += "<b>REMOTES: </b>" + (BSPROIntRemoteMipDTO).Count.ToString();
                    strCorpoEmail += @"<br>";
                    strCorpoEmail += "<b>DVR's: </b>" + (BSPRTDVRDTO).Count.ToString();

                    if (strCorpoEmail.Length > 0)
                    {
                        MailMessage msg = new MailMessage("processador@empresa.example", "suporte@empresa.example", "Relatório do Processador", strCorpoEmail);
                        msg.Bcc.Add("monitoramento@empresa.example");
                        // The body is HTML built with <b>, <i> and <br> tags, so it must be
                        // flagged as HTML for those tags to render.
                        msg.IsBodyHtml = true;
                        // A send failure is caught here, so the next report is tried on the
                        // following cycle.
                        try { client.Send(msg); }
                        catch (Exception ex) { Debug.Print("FALHA AO ENVIAR EMAIL - {0}", ex.Message); }
                    }
                    // Only the first cycle has counter at 0, which is what selects the short first
                    // wait.
                    counter++;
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
        /// Records a telephony transfer event in BSRetornoTelefone, treating the sender as a
        /// RetornoTelefone.
        /// </summary>
        private void FrmConexaoTransferenciaAutomatica_onRetornaEventoTransferencia(object sender, EventArgs e)
        {
            try
            {
                // The list is cleared once it holds more than 10 entries, so it never goes above
                // 11. For example, 11 entries become 0 and then 1 after the add.
                if (BSRetornoTelefone.Count > 10)
                    BSRetornoTelefone.Clear();

                BSRetornoTelefone.Add((RetornoTelefone)sender);
            }
            catch (Exception ex)
            {
                // A sender of the wrong type fails the cast, and the error is passed to
                // RecebeExcecao.
                RecebeExcecao("FrmConexaoTransferenciaAutomatica_onRetornaEventoTransferencia: " + ex.Message, "");
            }
        }

        #region PLACAS LINEAR

        /// <summary>
        /// Inicia conexão com as placas
        /// </summary>
        private void GerenciaConexaoPlacasControladoras()
        {
            // Every 15 minutes, reloads the Ethernet boards from the business layer and starts a
            // connection thread for each board that has none yet.
            try
            {
                while (!_telaFechada)
                {
                    List<PRO_PlacaDTO> registros;
                    // If the reload fails, this cycle works on an empty list, so nothing new is
                    // started and the loop simply waits again.
                    try { registros = _negocios.RecarregaPlacaEthernet(); }
                    catch (Exception ex) { Debug.Print("FALHA AO RECARREGAR PLACAS - {0}", ex.Message); registros = new List<PRO_PlacaDTO>(); }

                    foreach (PRO_PlacaDTO item in registros)
                    {
                        AuxExecucao aux = ListaEquipamentos.Where(w => w.CodigoCliente == item.CodigoCliente
                            && w.Codigo == item.Codigo
                            && w.Tipo == "LINEAR - ETHERNET").FirstOrDefault();

                        try
                        {
                            // Boards already in ListaEquipamentos are skipped, so each board gets
                            // at most one connection per process. Boards that have been removed
                            // are not stopped by this loop.
                            if (aux == null)
                            {
                                aux = new AuxExecucao();
                                aux.Codigo = item.Codigo;
                                aux.Tipo = "LINEAR - ETHERNET";
                                aux.CodigoCliente = item.CodigoCliente;
                                aux.Objeto = item;

                                aux.Conexao = new csConexaoLinearEthernet(item);
                                // aux is declared inside the loop body, so each thread's lambda
                                // captures its own entry.
                                aux.ThreadObjeto = new Thread(new ParameterizedThreadStart((t) =>
                                {
                                    ((csConexaoLinearEthernet)aux.Conexao).InicializaConexaoPlaca();
                                }));
                                // The thread name joins the client code, board code and
                                // description, which makes each connection thread identifiable.
                                aux.ThreadObjeto.Name = item.CodigoCliente + " - " + item.Codigo + " " + item.Descricao;
                                aux.ThreadObjeto.Start();

                                // The entry is added only after its thread has started. If
                                // creating the connection throws, the board stays unregistered and
                                // is tried again on the next cycle.
                                ListaEquipamentos.Add(aux);
                            }
                        }
                        catch (Exception ex)
                        {
                            Debug.Print("FALHA AO INICIAR CONEXÃO {0} - {1} - {2}", item.CodigoCliente, item.Descricao, ex.Message);
                        }
                    }

                    // A thread cannot end while it is waiting on itself, so this Join simply
                    // pauses for 15 minutes.
                    Thread.CurrentThread.Join(TimeSpan.FromMinutes(15));
                }
            }
            catch (Exception)
            {
            }
        }

        private void Placa_onRetornoEventoPlaca(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts one connection thread for each guard module found in the grid's binding source.
        /// It uses the same registration scheme as the Ethernet boards, with the type "LINEAR -
        /// MODULO".
        /// </summary>
        private void GerenciaConexaoModulosGuarita()
        {
            try
            {
                while (!_telaFechada)
                {
                    // The 3-second wait comes before the first scan. Together with the 31-minute
                    // wait at the end, one cycle takes about 31 minutes and 3 seconds.
                    threadModulosGuarita.Join(TimeSpan.FromSeconds(3));

                    // Modules are read from the binding source already loaded by the form, not
                    // reloaded from the business layer. The list is ordered by client code, so
                    // connections start client by client.
                    List<PRO_ModuloGuaritaDTO> registros =
                        BSPROModuloGuaritaDTO.Cast<PRO_ModuloGuaritaDTO>()
                            .OrderBy(o => o.CodigoCliente)
                            .ToList();

                    foreach (PRO_ModuloGuaritaDTO item in registros)
                    {
                        AuxExecucao aux = ListaEquipamentos.Where(w => w.CodigoCliente == item.CodigoCliente
                            && w.Codigo == item.Codigo
                            && w.Tipo == "LINEAR - MODULO").FirstOrDefault();

                        try
                        {
                            if (aux == null)
                            {
                                aux = new AuxExecucao();
                                aux.Codigo = item.Codigo;
                                aux.Tipo = "LINEAR - MODULO";
                                aux.CodigoCliente = item.CodigoCliente;
                                aux.Objeto = item;
                                // The connection is created with a null second argument, and
                                // CriaConexao runs on the new thread.
                                aux.Conexao = new csConexaoLinearModulo(item, null);
                                aux.ThreadObjeto = new Thread(new ParameterizedThreadStart((t) =>
                                {
                                    ((csConexaoLinearModulo)aux.Conexao).CriaConexao();
                                }));
                                aux.ThreadObjeto.Name = item.CodigoCliente + " - " + item.Codigo + " " + item.Descricao;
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
                // Errors that end the loop are reported through RecebeExcecao under the "PLACA"
                // category.
                RecebeExcecao("GerenciaConexaoModulosGuarita: " + ex.Message, "PLACA");
            }
        }

        private void Guarita_onRetornaEventoGuarita(object sender, EventArgs e)
        {
        }

        #endregion PLACAS LINEAR

        #region FACIAIS

        /// <summary>
        /// Checks whether each Anviz terminal is reachable and rebuilds the HTML list of
        /// unreachable terminals used by the e-mail report.
        /// </summary>
        private void GerenciaConexaoAnviz()
        {
            try
            {
                int primeirarodada = 0;
                while (!_telaFechada)
                {
                    // The first sweep comes after 3 minutes and every later sweep after 120
                    // minutes. The field threadTerminalAnviz is the current thread, so this Join
                    // is a timed wait.
                    threadTerminalAnviz.Join((primeirarodada <= 0) ? TimeSpan.FromMinutes(3) : TimeSpan.FromMinutes(120));
                    // The list is rebuilt from empty on every sweep, so it only ever holds the
                    // result of the latest sweep.
                    string strLista = "";
                    try
                    {
                        List<PRO_TerminalBiometricoDTO> registros =
                            BSPROTermBiometricoDTOAnviz
                                .Cast<PRO_TerminalBiometricoDTO>()
                                .OrderBy(o => o.CodigoCliente)
                                .ToList();
                        foreach (PRO_TerminalBiometricoDTO item in registros)
                        {
                            try
                            {
                                // If the terminal does not answer on its host and port, it is
                                // added to the offline list. If it answers, its last-receipt time
                                // is set to now.
                                if (!PingHostPort(item.HostIP, Convert.ToInt32(item.Porta)))
                                {
                                    // The client's trade name is looked up in _clientes and left
                                    // blank when no client matches the terminal's client code.
                                    PRT_ClienteDTO cliente = _clientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();
                                    strLista += "Cliente: " + item.CodigoCliente + " - " + (cliente != null ? cliente.NomeFantasia : "") + " Codigo terminal: " + item.Codigo + " Descrição: " + item.Descricao + " Pouco acesso: " + (item.PoucoUso ? "Sim" : "Não") + " Ultimo recebimento: " + item.UltimoRecebimento.ToShortDateString() + " - " + item.UltimoRecebimento.ToShortTimeString() + "<br>";
                                }
                                else
                                    _negocios.AtualizaTerminalBiometricoUltimoRecebimento(item.Codigo, DateTime.Now);
                            }
                            catch
                            {
                                // An error while checking a terminal, such as a Porta value that
                                // cannot be converted to Int32, lists that terminal as offline in
                                // the same format.
                                PRT_ClienteDTO cliente = _clientes.Where(w => w.Codigo == item.CodigoCliente).FirstOrDefault();
                                strLista += "Cliente: " + item.CodigoCliente + " - " + (cliente != null ? cliente.NomeFantasia : "") + " Codigo terminal: " + item.Codigo + " Descrição: " + item.Descricao + " Pouco acesso: " + (item.PoucoUso ? "Sim" : "Não") + " Ultimo recebimento: " + item.UltimoRecebimento.ToShortDateString() + " - " + item.UltimoRecebimento.ToShortTimeString() + "<br>";
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // If reading the binding source fails, the error goes to the console and
                        // the list built so far is still published.
                        Console.WriteLine(ex.Message);
                    }
                    // Replaces the string that GerenciadorEmail reads, so an empty string here
                    // removes the Anviz section from the next report.
                    sbTermAnvizOffline = strLista;

                    // After the first pass, primeirarodada is above 0, which switches the wait to
                    // 120 minutes.
                    primeirarodada++;
                }
            }
            catch (Exception ex)
            {
                RecebeExcecao("GerenciaConexaoModulosGuarita: " + ex.Message, "PLACA");
            }
        }
        #endregion
        #endregion RECEBIMENTO DE REQUISIÇÕES
    }
}
