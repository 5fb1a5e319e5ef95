/*
 * Handles the visits, smart-locker, alarm, observation-phrase and trail parts of the main portaria
 * screen. SetVisitas loads a client's visits into BSVisitasDTO and fills three grid combo
 * repositories with the visitors behind them. Focusing a visit row fills three labels and a photo
 * and enables the extend and close buttons, whose click handler saves the change and reloads the
 * list. Trails are lists of steps read through _negocios: a left click draws them in spbTrilha
 * between INICIO and FIM items, and a confirmed double click or a click in the Ativar column fires
 * each step's acionador over the HTTP Web API, waiting the step's delay first and advancing the
 * bar. Errors are logged with GravarLogErro, and failed steps flag the trail tab with an alert
 * image.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.WindowsForms.V2.Administrador.Cadastros;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        /// <summary>
        /// Does nothing when the Parametro switch disables active-visit control. The three combo
        /// repositories are cleared before any lookup, so a client code of zero or less leaves them
        /// empty, while BSVisitasDTO, the grid and the tab icon keep whatever they held. Visitor
        /// codes are de-duplicated before the lookup, so a visitor with three visits is fetched
        /// once; each combo item keys on the visitor Codigo and shows its document, name or
        /// document type. Any exception is printed and logged, not rethrown.
        /// </summary>
        private void SetVisitas(int pCodigoCliente)
        {
            if (!_negocios.Parametro.DesabilitaControleVisitasAtivas)
            {
                try
                {
                    repositoryItemVisitanteNDoc.Items.Clear();
                    repositoryItemVisitanteNome.Items.Clear();
                    repositoryItemVisitanteTipoDoc.Items.Clear();
                    if (pCodigoCliente > 0)
                    {
                        List<PRT_VisitaDTO> lstPRT_VisitaDTO = _negocios.RetornaListaVisitas(pCodigoCliente);

                        //Recupera os visitantes e adiciona nos combos do grid
                        if (lstPRT_VisitaDTO != null && lstPRT_VisitaDTO.Count > 0)
                        {

                            // The combos are filled only when both the visit list and the visitor
                            // list are non-null and non-empty.
                            List<PRT_VisitanteDTO> lstPRT_VisitanteDTO = _negocios.RetornaListaVisitante(lstPRT_VisitaDTO.Select(s => s.CodigoVisitante).Distinct().ToArray());
                            if (lstPRT_VisitanteDTO != null && lstPRT_VisitanteDTO.Count > 0)
                            {
                                repositoryItemVisitanteNDoc.Items.AddRange(lstPRT_VisitanteDTO.Select(s => new CheckedListBoxItem(s.Codigo, s.Documento)).ToArray());
                                repositoryItemVisitanteNome.Items.AddRange(lstPRT_VisitanteDTO.Select(s => new CheckedListBoxItem(s.Codigo, s.NomeVisitante)).ToArray());
                                repositoryItemVisitanteTipoDoc.Items.AddRange(lstPRT_VisitanteDTO.Select(s => new CheckedListBoxItem(s.Codigo, s.TipoDocumento)).ToArray());
                            }
                        }

                        // The list is bound even when it is null or empty, which empties the grid;
                        // the tab icon set below follows the same count.
                        BSVisitasDTO.Clear();
                        BSVisitasDTO.DataSource = lstPRT_VisitaDTO;
                        BSVisitasDTO.ResetBindings(false);

                        gvVisitas.BestFitColumns();

                        //Ativa icone alert se houver visitas ativas
                        xtpVisitas.Image = ((lstPRT_VisitaDTO != null && lstPRT_VisitaDTO.Count > 0) ? Rennerio.WindowsForms.V2.Properties.Resources.alert_g : null);

                    }
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                }

            }
        }

        /// <summary>
        /// Runs btnFechar_Click with the same sender and arguments; any exception it throws is
        /// printed and logged here instead of reaching the caller.
        /// </summary>
        private void btnProrrogarEvento_Click(object sender, EventArgs e)
        {
            try
            {
                btnFechar_Click(sender, e);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }


        /// <summary>
        /// Every row change first blanks the labels and photo and disables all seven action
        /// buttons, so a negative handle (no row, or a group row) or a null row leaves the panel
        /// empty and the buttons off. Otherwise the visit's place and date, the visitor looked up
        /// by code, and the expiry are written as dd/MM/yyyy HH:mm:ss; the photo loads only when
        /// CodigoImagem is positive. The buttons are enabled even when the visitor lookup returns
        /// null.
        /// </summary>
        private void gvVisitas_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            //Limpa dados da visita
            lblLinhaUm.Text = "";
            lblLinhaDois.Text = "";
            lblLinhaTres.Text = "";
            vapbxFoto.Image = null;
            //Desativa botões
            btnProrrogarVisita30Minutos.Enabled = false;
            btnProrrogarVisita1Hora.Enabled = false;
            btnProrrogarVisita3Horas.Enabled = false;
            btnProrrogarVisita6Horas.Enabled = false;
            btnProrrogarVisita9Horas.Enabled = false;
            btnProrrogarVisita12Horas.Enabled = false;
            btnDarBaixaVisita.Enabled = false;

            if (e.FocusedRowHandle >= 0)
            {
                PRT_VisitaDTO prtVisitaDto = (PRT_VisitaDTO)gvVisitas.GetRow(e.FocusedRowHandle);
                if (prtVisitaDto != null)
                {
                    //Atualiza labels da visita
                    lblLinhaUm.Text = "Local da visita: " + prtVisitaDto.NumeroApartamento + " - Data da visita: " + prtVisitaDto.DataHoraVisita.ToString("dd/MM/yyyy HH:mm:ss");
                    PRT_VisitanteDTO prtVisitanteDto = _negocios.RetornaVisitantePorCodigo(prtVisitaDto.CodigoVisitante);
                    if (prtVisitanteDto != null)
                    {
                        lblLinhaDois.Text = prtVisitanteDto.TipoVisitante + ": " + prtVisitanteDto.NomeVisitante + " - " + prtVisitanteDto.TipoDocumento + ": " + prtVisitanteDto.Documento;

                        //Atualiza foto do visitante
                        if (prtVisitanteDto.CodigoImagem > 0)
                        {
                            vapbxFoto.Image = _negocios.RetornaImagePorCodigo(prtVisitanteDto.CodigoImagem);
                        }
                    }
                    lblLinhaTres.Text = "Data e hora expiração: " + prtVisitaDto.DataHoraExpiracao.ToString("dd/MM/yyyy HH:mm:ss");
                    //Ativa botões para prorrogar
                    btnProrrogarVisita30Minutos.Enabled = true;
                    btnProrrogarVisita1Hora.Enabled = true;
                    btnProrrogarVisita3Horas.Enabled = true;
                    btnProrrogarVisita6Horas.Enabled = true;
                    btnProrrogarVisita9Horas.Enabled = true;
                    btnProrrogarVisita12Horas.Enabled = true;
                    btnDarBaixaVisita.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Reads the sender's Tag as a minute count, so one handler can serve several buttons. A
        /// positive Tag extends the expiry, e.g. Tag 30 on an expiry of 14:00 gives 14:30; zero,
        /// negative, or a null Tag (Convert.ToInt32 of null gives 0) closes the visit instead,
        /// marking it done, stamping the current time and appending the connected user's name to
        /// Observacao. Either way the visit is saved and the whole list is read back from the
        /// store.
        /// </summary>
        private void btnProrrogarVisita_Click(object sender, EventArgs e)
        {
            try
            {
                PRT_VisitaDTO prtVisitaDto = (PRT_VisitaDTO)gvVisitas.GetRow(gvVisitas.FocusedRowHandle);
                if (prtVisitaDto != null)
                {
                    // A sender that is not a SimpleButton makes this cast throw, and the catch
                    // below logs it.
                    SimpleButton btn = (SimpleButton)sender;
                    int qtdMinutos = Convert.ToInt32(btn.Tag);
                    if (qtdMinutos > 0)
                        prtVisitaDto.DataHoraExpiracao = prtVisitaDto.DataHoraExpiracao.AddMinutes(qtdMinutos);
                    else
                    {
                        prtVisitaDto.VisitaRealizada = true;
                        prtVisitaDto.DataHoraBaixa = DateTime.Now;
                        prtVisitaDto.Observacao = prtVisitaDto.Observacao + " BAIXA REALIZADA PELO RENNERIO USUARIO: " + _negocios.UsuarioConectado.NomeUsuario;
                    }
                    _negocios.SalvarOuAtualizarVisita(prtVisitaDto);

                    // The reload uses EventoSelecionado's client rather than the visit's own, so
                    // an event has to be selected; ResetBindings(true) also tells bound controls
                    // the list schema may have changed.
                    List<PRT_VisitaDTO> lstPRT_VisitaDTO = _negocios.RetornaListaVisitas(EventoSelecionado.CodigoCliente);
                    BSVisitasDTO.Clear();
                    BSVisitasDTO.DataSource = lstPRT_VisitaDTO;
                    BSVisitasDTO.ResetBindings(true);
                    gvVisitas.BestFitColumns();


                    // Only a close blanks the labels; after an extension lblLinhaTres keeps the
                    // previous expiry text until FocusedRowChanged runs again.
                    if (qtdMinutos <= 0)
                    {
                        //Limpa dados da visita
                        lblLinhaUm.Text = "";
                        lblLinhaDois.Text = "";
                        lblLinhaTres.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Rejects picking a locker door whose Status is OCUPADO. With a delivery person loaded
        /// (_entregador with a positive Codigo), an occupied door is still accepted when its
        /// Descricao equals that person's Endereco, the door already tied to them; any other
        /// occupied door shows a warning and puts the editor text back to that Endereco. Without
        /// one, any occupied door warns and clears the selection, and the null value then stops the
        /// re-raised event at the first check.
        /// </summary>
        private void luePortasArmarioInteligente_EditValueChanged(object sender, EventArgs e)
        {
            if (luePortasArmarioInteligente.EditValue != null)
            {
                // GetSelectedDataRow returns the bound item for the current value; the cast
                // expects the lookup to be bound to PRT_PortasArmarioInteligenteDTO items.
                PRT_PortasArmarioInteligenteDTO prtPortasArmarioInteligenteDto = (PRT_PortasArmarioInteligenteDTO)luePortasArmarioInteligente.GetSelectedDataRow();

                //Verifica se o armario e pertence ao entregador em questão
                if (_entregador != null && _entregador.Codigo > 0)
                {
                    if (prtPortasArmarioInteligenteDto.Status == "OCUPADO" && prtPortasArmarioInteligenteDto.Descricao != _entregador.Endereco)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Não é possivel selecionar uma porta ocupada!", "Atenção");
                        luePortasArmarioInteligente.Text = _entregador.Endereco;
                    }
                }
                else
                {
                    if (prtPortasArmarioInteligenteDto.Status == "OCUPADO")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Não é possivel selecionar uma porta ocupada!", "Atenção");
                        luePortasArmarioInteligente.EditValue = null;
                    }

                }
            }
        }

        /// <summary>
        /// Opens frmLiberarEventos modally and blocks until it closes.
        /// </summary>
        private void tsmLiberarAtendimento_Click(object sender, EventArgs e)
        {
            //Exibe a rela de liberar atendimento
            using (frmLiberarEventos form = new frmLiberarEventos())
            {
                form.ShowDialog();
                form.Dispose();
            }

        }

        private void motxtNome_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// These four clear handlers empty their editor only when the pressed button carries a Tag;
        /// buttons with no Tag fall through and do nothing here.
        /// </summary>
        private void etxtLiberadoPor_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag != null)
                etxtLiberadoPor.EditValue = null;
        }

        private void ptxtLiberadoPor_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag != null)
                ptxtLiberadoPor.EditValue = null;
        }

        private void vtxtLiberadoPor_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag != null)
                vtxtLiberadoPor.EditValue = null;
        }

        private void motxtNome_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag != null)
                motxtNome.EditValue = null;
        }

        /// <summary>
        /// Opens frmDespertador only when an event with a positive CodigoCliente is selected; the
        /// null is cast so the call binds to the constructor overload taking PRT_DespertadorDTO.
        /// Errors are logged and also shown to the operator.
        /// </summary>
        private void btnDespertador_Click(object sender, EventArgs e)
        {
            try
            {
                if(EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                {
                    using (frmDespertador fDespertador = new frmDespertador(EventoSelecionado.CodigoCliente, (PRT_DespertadorDTO)null))
                    {
                        fDespertador.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

        }

        private void gvTrilhas_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs a trail when the user clicks a data row in the column captioned Ativar and
        /// confirms. The grid is disabled during the run so no second trail can be started from it.
        /// The bar gets INICIO, one item per step and FIM; each step first waits its
        /// TempoDepoisDeAcionar seconds, then fires, and the index moves after each step and once
        /// more after the loop, so with 3 steps it goes 0, 1, 2, 3 and ends on 4, the FIM item.
        /// </summary>
        private async void gvTrilhas_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0 && e.Column.Caption == "Ativar")
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja ativar a trilha?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Disabling before the awaits keeps the grid locked while this async void
                        // handler yields to the UI.
                        gcTrilhas.Enabled = false;
                        spbTrilha.Items.Clear();
                        PRT_TrilhaDTO trilhaDTO = (PRT_TrilhaDTO)gvTrilhas.GetRow(e.RowHandle);
                        if (trilhaDTO != null)
                        {
                            //Recupera todos os passos da trilha
                            var itens = _negocios.RetornaListaTrilhasItemPorClienteTrilha(trilhaDTO.CodigoCliente, trilhaDTO.Codigo);
                            if (itens != null)
                            {
                                //Monta progresso
                                spbTrilha.Items.Add(new StepProgressBarItem("INICIO") { Tag = null });
                                foreach (var item in itens)
                                {
                                    spbTrilha.Items.Add(new StepProgressBarItem(item.Descricao) { Tag = item });
                                }
                                spbTrilha.Items.Add(new StepProgressBarItem("FIM") { Tag = null });
                                spbTrilha.SelectedItemIndex = 0;
                                try
                                {
                                    //Delay de 500 ms para que o progress seja exibido
                                    await Task.Delay(500);

                                    //Executa a trilha
                                    foreach (var item in itens)
                                    {
                                        //Aguarda
                                        if (item.TempoDepoisDeAcionar > 0)
                                            await Task.Delay(TimeSpan.FromSeconds(item.TempoDepoisDeAcionar));

                                        // Same request as AcionaTrilha, built inline. An
                                        // unsuccessful response only sets the alert image on the
                                        // trail tab, and an exception is printed and logged;
                                        // neither stops the loop, so later steps still fire.
                                        try
                                        {

                                            //Monta a url da API do acionador
                                            string urlAPI = String.Format("http://{0}:{1}/WebAPI/Open/Acionador/{2}", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, item.CodigoAcionador);
                                            var client = new RestClient(urlAPI);
                                            var request = new RestRequest("", Method.Get);

                                            //Passa os parametros para chamada da API
                                            request.AddHeader("pTokenAPI", TokenAPI);
                                            request.AddHeader("pUser", _negocios.UsuarioConectado.NomeUsuario);
                                            request.AddHeader("pPassword", _negocios.UsuarioConectado.Senha);

                                            //Executa a API
                                            var rAcionamento = await client.ExecuteAsync(request);
                                            if (!rAcionamento.IsSuccessful) xtpTrilha.ImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.alert_g;

                                        }
                                        catch (Exception ex)
                                        {
                                            Debug.Print(ex.Message);
                                            _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                                        }

                                        spbTrilha.SelectedItemIndex = spbTrilha.SelectedItemIndex + 1;
                                    }

                                }
                                catch (Exception ex)
                                {
                                    Debug.Print(ex.Message);
                                    _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                                }
                                // Moves past the last step onto the FIM item.
                                spbTrilha.SelectedItemIndex = spbTrilha.SelectedItemIndex + 1;

                            }

                        }
                        // Reached after the inner catch, so logged step errors still re-enable the
                        // grid.
                        gcTrilhas.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Any row click on a data row clears the bar and the trail tab's alert image; only a left
        /// click rebuilds the bar, with INICIO, one item per step whose second content block shows
        /// the delay as (N SEG's) when positive, then FIM. A double click (Clicks == 2) then asks
        /// to run the trail.
        /// </summary>
        private async void gvTrilhas_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    xtpTrilha.ImageOptions.Image = null;
                    spbTrilha.Items.Clear();
                    PRT_TrilhaDTO trilhaDTO = (PRT_TrilhaDTO)gvTrilhas.GetRow(e.RowHandle);
                    if (e.Button == MouseButtons.Left)
                    {
                        if (trilhaDTO != null)
                        {
                            //Recupera todos os passos da trilha
                            var itens = _negocios.RetornaListaTrilhasItemPorClienteTrilha(trilhaDTO.CodigoCliente, trilhaDTO.Codigo);
                            if (itens != null)
                            {
                                //Monta progresso
                                spbTrilha.Items.Add(new StepProgressBarItem("INICIO") { Tag = null });
                                foreach (var item in itens)
                                {
                                    StepProgressBarItem spb = new StepProgressBarItem(item.Descricao) { Tag = item };
                                    if (item.TempoDepoisDeAcionar > 0) spb.ContentBlock2.Description = String.Format("({0} SEG's)", item.TempoDepoisDeAcionar);
                                    spb.Options.Indicator.AutoFitImage = DefaultBoolean.False;
                                    spbTrilha.Items.Add(spb);
                                }
                                spbTrilha.Items.Add(new StepProgressBarItem("FIM") { Tag = null });
                                spbTrilha.SelectedItemIndex = 0;
                            }

                            if (e.Clicks == 2)
                            {
                                if (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja ativar a trilha?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    gcTrilhas.Enabled = false;
                                    try
                                    {
                                        //Delay de 500 ms para que o progress seja exibido
                                        await Task.Delay(500);

                                        //Executa a trilha
                                        foreach (var item in itens)
                                        {
                                            // Advancing before the step means step k is selected
                                            // while it waits and fires (index k, since INICIO is
                                            // 0), so the countdown and colour below land on that
                                            // step's item.
                                            spbTrilha.SelectedItemIndex++;

                                            // Counts down from the delay to 0 inclusive at one
                                            // second per value, so a 3-second delay shows 3, 2, 1,
                                            // 0 and waits about 4 seconds before the call.
                                            if (item.TempoDepoisDeAcionar > 0)
                                            {
                                                //Exibe countdown
                                                for (int i = item.TempoDepoisDeAcionar; i >= 0; i--)
                                                {
                                                    spbTrilha.SelectedItem.ContentBlock2.Description = String.Format("({0} SEG's)", i);
                                                    await Task.Delay(TimeSpan.FromSeconds(1));
                                                }
                                            }

                                            //Executa acionador
                                            var sucesso = await AcionaTrilha(item);

                                            //Atualiza cor do progresso
                                            spbTrilha.SelectedItem.Appearance.ActiveIndicatorColor = sucesso ? Color.LightGreen : Color.LightSalmon;
                                            spbTrilha.SelectedItem.Options.Indicator.ActiveStateImageOptions.Image = sucesso ? Rennerio.WindowsForms.V2.Properties.Resources.apply_32x32 : Rennerio.WindowsForms.V2.Properties.Resources.cancel_32x32;
                                            // Each step's item turns green with the apply image on
                                            // success and salmon with the cancel image on failure;
                                            // any failure also flags the trail tab, and the flag
                                            // stays until the next row click clears it.
                                            if (!sucesso) xtpTrilha.ImageOptions.Image = Rennerio.WindowsForms.V2.Properties.Resources.alert_g;
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        Debug.Print(ex.Message);
                                        _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                                    }
                                    // After a full run this moves the bar onto FIM; the grid is
                                    // re-enabled here even when the loop ended in a logged
                                    // exception.
                                    spbTrilha.SelectedItemIndex++;
                                    gcTrilhas.Enabled = true;
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private async Task<bool> AcionaTrilha(PRT_TrilhaItemDTO item)
        {
            try
            {
                //Monta a url da API do acionador
                string urlAPI = String.Format("http://{0}:{1}/WebAPI/Open/Acionador/{2}", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, item.CodigoAcionador);
                var client = new RestClient(urlAPI);
                var request = new RestRequest("", Method.Get);

                //Passa os parametros para chamada da API
                request.AddHeader("pTokenAPI", TokenAPI);
                request.AddHeader("pUser", _negocios.UsuarioConectado.NomeUsuario);
                request.AddHeader("pPassword", _negocios.UsuarioConectado.Senha);

                //Executa a API de forma assincrona
                var rAcionamento = await client.ExecuteAsync(request);
                return rAcionamento.IsSuccessful;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
            return false;

        }

        /// <summary>
        /// Re-runs the phone, acionador and DVR image loaders for the client stored in
        /// _codigoClienteFiltro, then disables this button.
        /// </summary>
        private void btnRemoveFiltrosAtendimento_Click(object sender, EventArgs e)
        {
            SetTelefones(_codigoClienteFiltro, 0, false);
            SetAcionadores(_codigoClienteFiltro, 0, false);
            SetImagemDVRSelbeLia(_codigoClienteFiltro, 1, 0);
            btnRemoveFiltrosAtendimento.Enabled = false;
        }

        /// <summary>
        /// These three handlers open frmFrases modally for one category string, ENTREGADOR,
        /// PRESTADOR or VISITANTE; errors are shown to the operator and logged.
        /// </summary>
        private void btneObservacaoEntragador_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmFrases fObservacoes = new frmFrases("ENTREGADOR"))
                {
                    fObservacoes.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }

        private void btneObservacaoPrestador_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmFrases fObservacoes = new frmFrases("PRESTADOR"))
                {
                    fObservacoes.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void btneObservacaoVisitante_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmFrases fObservacoes = new frmFrases("VISITANTE"))
                {
                    fObservacoes.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }


        private void vluObservacoesPrestador_EditValueChanged(object sender, EventArgs e)
        {

        }



        private void evluObservacoesEntregador_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void vluObservacoes_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
