/*
 * Handles the visitor notification, vehicle, message-highlighting and history parts of the main
 * gate screen. Handlers read the selected event (EventoSelecionado) and the destination lookups.
 * They then call the shared _negocios object or a Web API endpoint and write the results back into
 * editors and binding sources. Both vehicle lookups share one popup-column filter and one dialog
 * helper, which differ only by visitor type. The history loaders show an overlay from
 * ShowProgressPanel and release it through CloseProgressPanel in a finally block, so the overlay
 * is closed and the button re-enabled even when the load throws.
 */
using Rennerio.Classes;
using Rennerio.Framework.Push;
using Rennerio.Integracoes;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSplashScreen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Method = RestSharp.Method;


namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        /// <summary>
        /// Posts a visitor notification for the selected event to the server's Web API. The address
        /// is built from the configured host and port, and the API token goes in the pTokenAPI
        /// header.
        /// </summary>
        private void vbtnEnviarNotificMorador_Click(object sender, EventArgs e)
        {
            // Sending is only offered once a destination has been picked; the destination text
            // containing "ONDO" (CONDOMINIO) is taken as no real unit chosen yet.
            if (vluDestino != null && !vluDestino.Text.Contains("ONDO") && vtxtNomeVisitante != null)
            {
                // Nothing is sent unless the operator answers Yes; the prompt echoes destination,
                // visitor name and document separated by commas.
                if (XtraMessageBox.Show("Dados estão corretos: " + vluDestino.Text + "," + vtxtNomeVisitante.Text + "," + vtxtDocumento.Text, "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    var aptos = new List<APT_UsuarioDTO>().Where(w => w.NumeroApartamento == vluDestino.EditValue.ToString()).ToList();
                    if (aptos != null)
                    {
                        // The endpoint address is rebuilt on every click from the host and Web API
                        // port held in _negocios.Parametro.
                        var client = new RestClient("http://"+_negocios.Parametro.HostServidor+":"+_negocios.Parametro.PortaServidorWebAPI+"/WebApi/Morador/NotificarVisitante/");
                        var request = new RestRequest("", Method.Post);
                        request.AddHeader("pTokenAPI", TokenAPI);
                        request.AddJsonBody(new NotificationVisitante(EventoSelecionado.CodigoCliente,EventoSelecionado.CodigoEvento, vluDestino.Text, vtxtNomeVisitante.Text));
                        // Execute is synchronous, so the form waits for the reply; every
                        // non-successful response, whatever its cause, is reported with the same
                        // "no app registered" message.
                        var response = client.Execute(request);
                        if (response.IsSuccessful)
                        {                            
                            XtraMessageBox.Show("Notificação enviado com sucesso.", "Atenção");
                        }
                        else
                            XtraMessageBox.Show("Cliente não tem Aplicativo Cadastrado", "Atenção");
                    }
                }
            }
        }

        private void vtxtNomeVisitante_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the send button in step with the guard in the click handler: it is enabled only
        /// when the destination text lacks "ONDO" and the visitor name is not empty.
        /// </summary>
        private void vtxtNomeVisitante_TextChanged(object sender, EventArgs e)
        {
            vbtnEnviarNotificMorador.Enabled = vluDestino.Text != null && !vluDestino.Text.Contains("ONDO") && vtxtNomeVisitante.Text.Length > 0;
        }

        /// <summary>
        /// Pressing Enter in the assistant box runs the same FreshDesk query as the consult button
        /// and replaces the memo text with the result.
        /// </summary>
        private void txtAssistenteOP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mmeAssistenteOP.Text = _negocios.ConsultarFreshDesk(txtAssistenteOP.Text);
            }
        }

        private void btnAssistenteOPConsulta_Click(object sender, EventArgs e)
        {
            mmeAssistenteOP.Text = _negocios.ConsultarFreshDesk(txtAssistenteOP.Text);
        }

        private void vtxtDocumento_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both vehicle lookups trim their popup to the plate column each time it opens.
        /// </summary>
        private void luVeiculosVisitante_Popup(object sender, EventArgs e)
        {
            filtraColunasVeiculoporPlaca(sender);
        }

        private void luVeiculosPrestador_Popup(object sender, EventArgs e)
        {
            filtraColunasVeiculoporPlaca(sender);
        }

        /// <summary>
        /// Opens the vehicle form for a visitor; any exception is shown to the operator and written
        /// to the error log with this form's type name.
        /// </summary>
        private void btnAddVeiculo_Click(object sender, EventArgs e)
        {
            try
            {
                instanciaFrmVeiculo("VISITANTE");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");

            }
        }

        private void btnAddVeiculoPrestador_Click(object sender, EventArgs e)
        {
            try
            {
                instanciaFrmVeiculo("PRESTADOR");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");

            }

        }

        /// <summary>
        /// Opens the vehicle registration form for the selected event's client, prefilled with the
        /// unit from the visitor or provider destination lookup chosen by pTipoVisitante
        /// ("VISITANTE" or "PRESTADOR").
        /// </summary>
        public void instanciaFrmVeiculo(string pTipoVisitante)
        {
            try
            {
                PRT_ApartamentoDTO apDTO = new PRT_ApartamentoDTO();
                apDTO.CodigoCliente = EventoSelecionado.CodigoCliente;

                // Any other type string, or an empty destination, leaves NumeroApartamento unset,
                // so only the client code is passed to the form.
                if (pTipoVisitante.Equals("VISITANTE"))
                    if (vluDestino.EditValue != null)
                        apDTO.NumeroApartamento = vluDestino.EditValue.ToString();

                if (pTipoVisitante.Equals("PRESTADOR"))
                    if (pluDestinoVisita.EditValue != null)
                        apDTO.NumeroApartamento = pluDestinoVisita.EditValue.ToString();

                using (frmVeiculos nFrmVeiculos = new frmVeiculos(apDTO, true))
                {

                    DialogResult result = nFrmVeiculos.ShowDialog();
                    // Yes: the client's vehicles are reloaded and the one just saved is picked.
                    if (result == DialogResult.Yes)
                    {
                        // The list is reloaded before the plate is assigned. Any type other than
                        // "VISITANTE" sets the provider lookup, so "PRESTADOR" and unexpected
                        // strings both land there.
                        BSVeiculo.DataSource = _negocios.RetornaListaVeiculos(EventoSelecionado.CodigoCliente);
                        (pTipoVisitante.Equals("VISITANTE") ? luVeiculosVisitante : luVeiculoPrestador).EditValue = nFrmVeiculos.Veiculo.Placa;
                    }
                    else if (result == DialogResult.No)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// The sender must be a LookUpEdit, otherwise the cast gives null and the next line throws.
        /// The popup is fixed at 300 pixels wide but can be resized live.
        /// </summary>
        public void filtraColunasVeiculoporPlaca(object sender)
        {
            LookUpEdit lue = sender as LookUpEdit;
            lue.Properties.PopupWidth = 300;
            lue.Properties.PopupResizeMode = ResizeMode.LiveResize;
            foreach (LookUpColumnInfo comlInfo in lue.Properties.Columns)
            {
                // Columns are only ever hidden here, never shown again, so every column except
                // Placa stays hidden on later popups of the same editor.
                if (comlInfo.FieldName != "Placa")
                {
                    comlInfo.Visible = false;
                }
            }
        }

        private void luVeiculosVisitante_Click(object sender, EventArgs e)
        {

        }

        private void luVeiculoPrestador_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void luVeiculosVisitante_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void luVeiculoPrestador_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Paints messages flagged DestacarInformacao in white on red. GetRow returns null for
        /// handles without a row, and those rows keep the default look.
        /// </summary>
        private void gvRecados_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                // A failed cast or any other exception while styling is swallowed, so grid
                // painting continues with the default appearance.
                PRT_RecadoDTO _row = (PRT_RecadoDTO)gvRecados.GetRow(e.RowHandle);
                if (_row != null && _row.DestacarInformacao)
                {

                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Opens the maintenance form modally, but only for users allowed the "MANUTENÇÃO" screen;
        /// the dialog's result is not acted on.
        /// </summary>
        private void tsmManutenção_Click(object sender, EventArgs e)
        {
            if (!_negocios.PermiteAcessoTela("MANUTENÇÃO"))
            {
                XtraMessageBox.Show("Usuário não permissão tem para manuteção.", "Atenção");
                return;
            }

            using (SuporteTecnico.Movimentacao.frmManutencao nfrmManutencao = new SuporteTecnico.Movimentacao.frmManutencao())
            {
                if (nfrmManutencao.ShowDialog() == DialogResult.OK)
                {

                }
                nfrmManutencao.Dispose();
            }
        }

        /// <summary>
        /// Loads the selected client's last closed events into the event history grid. The query
        /// runs on a thread-pool task so the UI stays responsive. The button is disabled meanwhile
        /// to block repeated clicks.
        /// </summary>
        private async void btnCarregarEventos_Click(object sender, EventArgs e)
        {
            btnCarregarEventos.Enabled = false;
            IOverlaySplashScreenHandle ovrHnd = null;
            try
            {
                ovrHnd = ShowProgressPanel(gcHistoricoEventos);
                // With no selected event, or a client code of zero or less, the overlay only
                // flashes and the grid keeps its previous rows.
                if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                {
                    // Clearing first empties the grid, so a failed query leaves it blank rather
                    // than showing another client's history.
                    BSEventoDTO.Clear();
                    BSEventoDTO.DataSource = await System.Threading.Tasks.Task.Run(() => _negocios.retorna50UltimosEventosFechadosPorCliente(EventoSelecionado.CodigoCliente));
                    // Redimensiona colunas automaticamente
                    gvHistoricoEventos.BestFitColumns(true);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                CloseProgressPanel(ovrHnd);
                btnCarregarEventos.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the client's latest accesses the same way as the events loader. Unlike that
        /// loader, the query is called directly on the UI thread instead of through Task.Run, so
        /// the form waits until it returns.
        /// </summary>
        private async void btnCarregarAcessos_Click(object sender, EventArgs e)
        {
            btnCarregarAcessos.Enabled = false;
            IOverlaySplashScreenHandle ovrHnd = null;
            try
            {
                ovrHnd = ShowProgressPanel(gcHistoricoAcessos);
                if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                {
                    BSPassagemDTO.Clear();
                    BSPassagemDTO.DataSource = _negocios.retorna50UltimosAcessosPorCliente(EventoSelecionado.CodigoCliente);
                    // Redimensiona colunas automaticamente
                    gvHistoricoAcessos.BestFitColumns(true);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                CloseProgressPanel(ovrHnd);
                btnCarregarAcessos.Enabled = true;
            }
        }

        /// <summary>
        /// Set to false while the observation-move dialog is open and back to true after it closes;
        /// it starts as true.
        /// </summary>
        private bool emFoco { get; set; } = true;

        private void frmTelaPrincipal_Activated(object sender, EventArgs e)
        {
        }

        private void frmTelaPrincipal_Deactivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Overlays either the whole form or a single control at full opacity; callers keep the
        /// returned handle to close it later.
        /// </summary>
        IOverlaySplashScreenHandle ShowProgressPanel() => SplashScreenManager.ShowOverlayForm(this, opacity: 100);
        IOverlaySplashScreenHandle ShowProgressPanel(Control sender) => SplashScreenManager.ShowOverlayForm(sender, opacity: 100);


        /// <summary>
        /// Accepts null, so a finally block can call it even when showing the overlay threw before
        /// a handle was returned.
        /// </summary>
        void CloseProgressPanel(IOverlaySplashScreenHandle handle)
        {
            if (handle != null) SplashScreenManager.CloseOverlayForm(handle);
        }

        private void gpObservacao_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The button tagged "Subir" opens the observation-move dialog modally, with emFoco false
        /// for as long as the dialog is open.
        /// </summary>
        private void gpObservacao_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag == "Subir")
            {
                emFoco = false;
                using (frmMoverObservacao nfrmMoverObservacao = new frmMoverObservacao())
                {
                    nfrmMoverObservacao.ShowDialog();
                }
                emFoco = true;
            }
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is null when the designer added
            // none, hence the check before disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
