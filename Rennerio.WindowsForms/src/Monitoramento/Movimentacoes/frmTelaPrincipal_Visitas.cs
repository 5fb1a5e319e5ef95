/*
 * Handlers for one part of the main monitoring form: visit extension and check-out, locker-door
 * selection, clear buttons on editors, helper dialogs, and running a "trilha" (an ordered list of
 * items, each tied to an acionador). Running a trilha fills the step bar spbTrilha with INICIO,
 * one step per item and FIM. It then walks the items, waits each item's TempoDepoisDeAcionar
 * seconds, and sends an HTTP GET to the server's WebAPI acionador route. Each result is shown on
 * the bar, and any failure flags the tab xtpTrilha. All handlers share _negocios for data, the
 * logged-in user and server parameters, and TokenAPI and EventoSelecionado for context.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Base;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes;
using RestSharp;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        private void btnProrrogarVisita_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts on the grid's focused visit; if nothing is focused, GetRow yields null and
                // the click does nothing.
                var visitaDTO = (PRT_VisitaDTO)gvVisitas.GetRow(gvVisitas.FocusedRowHandle);
                if (visitaDTO != null)
                {
                    var btn = (SimpleButton)sender;
                    // The clicked button's Tag holds the minutes, so several buttons can share
                    // this handler. A Tag of "30" pushes DataHoraExpiracao 30 minutes later. A Tag
                    // of 0, a negative value or null (Convert.ToInt32 turns null into 0) closes
                    // the visit instead.
                    int minutos = Convert.ToInt32(btn.Tag);
                    if (minutos > 0)
                    {
                        visitaDTO.DataHoraExpiracao = visitaDTO.DataHoraExpiracao.AddMinutes(minutos);
                    }
                    else
                    {
                        // Closing the visit marks it done, stamps the current time and appends the
                        // connected user's NomeUsuario to Observacao, keeping any earlier text.
                        visitaDTO.VisitaRealizada = true;
                        visitaDTO.DataHoraBaixa = DateTime.Now;
                        visitaDTO.Observacao = visitaDTO.Observacao + " BAIXA REALIZADA PELO RENNERIO USUARIO: " + _negocios.UsuarioConectado.NomeUsuario;
                    }
                    _negocios.SalvarOuAtualizarVisita(visitaDTO);
                    // The list is reloaded from _negocios after saving, so the grid shows stored
                    // values rather than the edited object.
                    var visitaDtos = _negocios.RetornaListaVisitas(EventoSelecionado.CodigoCliente);
                    BSVisitasDTO.Clear();
                    BSVisitasDTO.DataSource = visitaDtos;
                    BSVisitasDTO.ResetBindings(true);
                    gvVisitas.BestFitColumns();
                    // The three detail labels are blanked only when the visit was closed; an
                    // extension leaves them as they were.
                    if ((minutos <= 0))
                    {
                        lblLinhaUm.Text = "";
                        lblLinhaDois.Text = "";
                        lblLinhaTres.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors only go to the debug output, so a failed save shows nothing to the
                // operator.
                Debug.Print(ex.Message);
            }

        }

        private void luePortasArmarioInteligente_EditValueChanged(object sender, EventArgs e)
        {
            if (luePortasArmarioInteligente.EditValue != null)
            {
                var p = (PRT_PortasArmarioInteligenteDTO)luePortasArmarioInteligente.GetSelectedDataRow();


                // When an entregador is loaded (Codigo > 0), an occupied door is still allowed if
                // its Descricao equals that entregador's Endereco, meaning its own door. Any other
                // occupied door is refused, and the editor text goes back to Endereco.
                if ((_entregador != null) && (_entregador.Codigo > 0))
                {
                    if ((p.Status == "OCUPADO")&&(p.Descricao!= _entregador.Endereco))
                    {
                        XtraMessageBox.Show("Não é possivel selecionar uma porta ocupada!", "Atenção");
                        luePortasArmarioInteligente.Text = _entregador.Endereco;
                    }
                    
                }else
                if (p.Status == "OCUPADO")
                {
                    XtraMessageBox.Show("Não é possivel selecionar uma porta ocupada!", "Atenção");
                    luePortasArmarioInteligente.EditValue = null;
                }

            }
        }

        private void tsmLiberarAtendimento_Click(object sender, EventArgs e)
        {
            // Opens the frmLiberarEventos dialog modally; the using block disposes it once the
            // dialog closes.
            using (var f = new frmLiberarEventos())
            {
                f.ShowDialog();
                f.Dispose();
            }
        }

        private void motxtNome_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

        }

        private void etxtLiberadoPor_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only editor buttons with a non-null Tag clear the value, so the editor's other
            // buttons keep their normal behaviour. The three handlers below follow the same rule.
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

        private void btnDespertador_Click(object sender, EventArgs e)
        {
            try
            {
                // The alarm dialog opens only when an event is selected and its client code is
                // positive; otherwise the click is ignored.
                if ((EventoSelecionado != null) && (EventoSelecionado.CodigoCliente > 0))
                {
                    using (var f = new frmDespertador(EventoSelecionado.CodigoCliente, null))
                    {
                        f.ShowDialog();
                    }
                }
            }catch (Exception ex)
            {
                Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message);
            }
            
        }

        private void gvTrilhas_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        private async void gvTrilhas_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {
                // Runs only for a data row (a non-negative handle) and only when the clicked
                // column's caption is "Ativar".
                if ((e.RowHandle >= 0) && (e.Column.Caption == "Ativar"))
                {
                    if (MessageBox.Show("Deseja ativar a trilha?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        gcTrilhas.Enabled = false;
                        spbTrilha.Items.Clear();
                        var trilhaDTO = (PRT_TrilhaDTO)gvTrilhas.GetRow(e.RowHandle);

                        if (trilhaDTO != null)
                        {
                            var itens = _negocios.RetornaListaTrilhasItemPorClienteTrilha(trilhaDTO.CodigoCliente, trilhaDTO.Codigo);
                            if (itens != null)
                            {
                                // The bar gets a leading and a trailing step with a null Tag
                                // around the item steps. With 3 items the bar holds 5 steps,
                                // indexes 0 to 4.
                                spbTrilha.Items.Add(new StepProgressBarItem("INICIO") { Tag = null });
                                foreach (var item in itens)
                                {
                                    spbTrilha.Items.Add(new StepProgressBarItem(item.Descricao) { Tag = item });
                                }
                                spbTrilha.Items.Add(new StepProgressBarItem("FIM") { Tag = null });
                                spbTrilha.SelectedItemIndex = 0;
                                try
                                {
                                    await Task.Delay(500);
                                    foreach (var item in itens)
                                    {
                                        // The wait for each item comes before its call. An item
                                        // with TempoDepoisDeAcionar = 5 is sent 5 seconds after
                                        // the previous one.
                                        if (item.TempoDepoisDeAcionar > 0)
                                            await Task.Delay(TimeSpan.FromSeconds(item.TempoDepoisDeAcionar));
                                        try
                                        {
                                            var client = new RestSharp.RestClient($"http://{_negocios.Parametro.HostServidor}:{_negocios.Parametro.PortaServidorWebAPI}/WebAPI/Open/Acionador/{item.CodigoAcionador}");
                                            var request = new RestSharp.RestRequest("", RestSharp.Method.Get);
                                            request.AddHeader("pTokenAPI", TokenAPI);
                                            request.AddHeader("pUser", _negocios.UsuarioConectado.NomeUsuario);
                                            request.AddHeader("pPassword", _negocios.UsuarioConectado.Senha);
                                            RestSharp.RestResponse rAcionamento = await client.ExecuteAsync(request);
                                            // A failed call only sets the alert image on xtpTrilha
                                            // and the loop goes on to the next item. This path
                                            // builds the request inline, with no explicit timeout.
                                            if (!rAcionamento.IsSuccessful) xtpTrilha.ImageOptions.Image = Properties.Resources.alert_g;
                                        }
                                        catch (Exception ex) { Debug.Print(ex.Message); }
                                        spbTrilha.SelectedItemIndex++;
                                    }
                                }
                                catch (Exception ex) { Debug.Print(ex.Message); }
                                spbTrilha.SelectedItemIndex++;
                            }
                        }
                        gcTrilhas.Enabled = true;
                    }
                }
            }catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Every row click first clears the alert image and rebuilds the step bar for the clicked
        /// trilha. A double click can then run it.
        /// </summary>
        private async void gvTrilhas_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    xtpTrilha.ImageOptions.Image = null;
                    spbTrilha.Items.Clear();
                    var trilhaDTO = (PRT_TrilhaDTO)gvTrilhas.GetRow(e.RowHandle);
                    if (e.Button == MouseButtons.Left)
                    {
                        if (trilhaDTO != null)
                        {
                            var itens = _negocios.RetornaListaTrilhasItemPorClienteTrilha(trilhaDTO.CodigoCliente, trilhaDTO.Codigo);
                            if (itens != null)
                            {
                                spbTrilha.Items.Add(new StepProgressBarItem("INICIO") { Tag = null });
                                foreach (var item in itens)
                                {
                                    var spb = new StepProgressBarItem(item.Descricao) { Tag = item };
                                    // Items with a wait show it under their step as "(n SEG's)"
                                    // before the run starts.
                                    if (item.TempoDepoisDeAcionar > 0)
                                        spb.ContentBlock2.Description = string.Format("({0} SEG's)", item.TempoDepoisDeAcionar);
                                    spb.Options.Indicator.AutoFitImage = DevExpress.Utils.DefaultBoolean.False;
                                    spbTrilha.Items.Add(spb);
                                }
                                spbTrilha.Items.Add(new StepProgressBarItem("FIM") { Tag = null });
                                spbTrilha.SelectedItemIndex = 0;
                            }

                            // A single click only previews the steps; running needs a double click
                            // plus confirmation.
                            if (e.Clicks == 2)
                            {


                                if (XtraMessageBox.Show("Deseja ativar a trilha?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    gcTrilhas.Enabled = false;
                                    try
                                    {
                                        await Task.Delay(500);
                                        foreach (var item in itens)
                                        {
                                            // Here the step advances before the item's wait and
                                            // call, so the highlighted step is the item being
                                            // worked on.
                                            spbTrilha.SelectedItemIndex++;
                                            if (item.TempoDepoisDeAcionar > 0)
                                            {
                                                // The countdown counts down to 0 inclusive. For
                                                // TempoDepoisDeAcionar = 3 it shows 3, 2, 1, 0, one
                                                // second each, so the call goes out after about 4
                                                // seconds.
                                                for (var i = item.TempoDepoisDeAcionar; i >= 0; i--)
                                                {
                                                    spbTrilha.SelectedItem.ContentBlock2.Description = string.Format("({0} SEG's)", i);
                                                    await Task.Delay(TimeSpan.FromSeconds(1));
                                                }
                                            }
                                            var sucesso = await AcionaTrilha(item);
                                            // Each step is coloured and given an icon from its own
                                            // result. Any failure also sets the alert image on
                                            // xtpTrilha, which stays until the next row click
                                            // clears it.
                                            spbTrilha.SelectedItem.Appearance.ActiveIndicatorColor = sucesso ? System.Drawing.Color.LightGreen : System.Drawing.Color.LightSalmon;
                                            spbTrilha.SelectedItem.Options.Indicator.ActiveStateImageOptions.Image = sucesso ? Properties.Resources.apply_32x32 : Properties.Resources.cancel_32x32;
                                            if (!sucesso)
                                                xtpTrilha.ImageOptions.Image = Properties.Resources.alert_g;
                                        }
                                    }
                                    catch (Exception ex) { Debug.Print(ex.Message); }
                                    // Moves from the last item to the FIM step; the grid is then
                                    // enabled again, even if the loop threw.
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
                XtraMessageBox.Show(ex.Message, "Atenção");
            }

        }

        /// <summary>
        /// Sends one GET to /WebAPI/Open/Acionador/{CodigoAcionador} on the configured host and
        /// port. It adds the pTokenAPI, pUser and pPassword headers, using NomeUsuario and Senha
        /// from the connected user.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> AcionaTrilha(PRT_TrilhaItemDTO item)
        {
            try
            {
                // The 15-second timeout limits how long one item can hold up the sequence.
                var client = new RestSharp.RestClient(new RestSharp.RestClientOptions($"http://{_negocios.Parametro.HostServidor}:{_negocios.Parametro.PortaServidorWebAPI}/WebAPI/Open/Acionador/{item.CodigoAcionador}")
                {
                    Timeout = TimeSpan.FromMilliseconds(15000)
                });
                var request = new RestSharp.RestRequest("", RestSharp.Method.Get);
                request.AddHeader("pTokenAPI", TokenAPI);
                request.AddHeader("pUser", _negocios.UsuarioConectado.NomeUsuario);
                request.AddHeader("pPassword", _negocios.UsuarioConectado.Senha);
                RestSharp.RestResponse rAcionamento = await client.ExecuteAsync(request);
                // Returns RestSharp's IsSuccessful. Any exception is logged to debug output and
                // gives false, so callers never have to catch errors from this method.
                return rAcionamento.IsSuccessful;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        private void btnRemoveFiltrosAtendimento_Click(object sender, EventArgs e)
        {
            // Calls SetTelefones, SetAcionadores and SetImagemDVRSelbeLia again for
            // _codigoClienteFiltro with the argument values shown. It then disables this button.
            SetTelefones(this._codigoClienteFiltro, 0, false);
            SetAcionadores(this._codigoClienteFiltro, 0, false);
            SetImagemDVRSelbeLia(this._codigoClienteFiltro, 1, 0);
            btnRemoveFiltrosAtendimento.Enabled = false;
        }

        private void btneObservacaoEntragador_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the frmFrases form for the "ENTREGADOR" category; the other two
                // observation buttons differ only in the category text they pass.
                using (var f = new V2.Administrador.Cadastros.frmFrases("ENTREGADOR"))
                {
                    f.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void btneObservacaoPrestador_Click(object sender, EventArgs e)
        {
            try
            {
                using (var f = new V2.Administrador.Cadastros.frmFrases("PRESTADOR"))
                {
                    f.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void btneObservacaoVisitante_Click(object sender, EventArgs e)
        {
            try
            {
                using (var f = new V2.Administrador.Cadastros.frmFrases("VISITANTE"))
                {
                    f.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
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

        /// <summary>
        /// Standard form disposal: the designer's components container is disposed only on explicit
        /// disposal, then the base Form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
