/*
 * Handles the visitor, service-provider and delivery tabs of the main screen, each of which edits
 * a PRT_VisitanteDTO tied to the selected event. Each tab has a property whose getter copies the
 * tab's controls into a cached DTO and whose setter pushes a DTO back into the controls, with a
 * JSON string property wrapped around it. The add buttons read that property, attach vehicle data
 * looked up by plate, and save through _negocios with the captured photo. They then clear the tab,
 * reload the event's attendee grid and switch to the auto-service page. Document validation and
 * the search dialog prefill the tabs, and the destination lookups narrow the people list to one
 * unit.
 */
namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    using Rennerio.Classes;
    using Rennerio.Framework;
    using Rennerio.Framework.Utils;
    using Rennerio.Negocios.V2;
    using Rennerio.View.Monitoramento.Movimentacoes;
    using Rennerio.WindowsForms.V2.Componentes;
    using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
    using DevExpress.XtraEditors;
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        /// <summary>
        /// Narrows the delivery tab's people list to the chosen destination. With no destination,
        /// or with the "CONDOMINIO" entry, every person in listaPessoas is shown. For any other
        /// apartment, only people whose Unidade is "COND" or equals that apartment number are kept:
        /// choosing "101" keeps the residents of "101" plus everyone marked "COND".
        /// </summary>
        private void eluDestino_EditValueChanged(object sender, EventArgs e)
        {
            if (eluDestino.EditValue == null)
                eBSPessoasUnidadeDTO.DataSource = listaPessoas;
            else
            {
                var apartamento = (PRT_ApartamentoDTO)eluDestino.GetSelectedDataRow();
                // GetSelectedDataRow can return null when EditValue matches no row; the data
                // source is then left as it was.
                if (apartamento != null)
                {
                    if (apartamento.NumeroApartamento == "CONDOMINIO")
                        eBSPessoasUnidadeDTO.DataSource = listaPessoas;
                    else
                        eBSPessoasUnidadeDTO.DataSource = listaPessoas.Where(w => w.Unidade == "COND" || w.Unidade == apartamento.NumeroApartamento).ToList();

                }
            }
        }

        /// <summary>
        /// Same unit filter as eluDestino_EditValueChanged, applied to a second destination lookup
        /// and its own binding source, moBSPessoasUnidadeDTO.
        /// </summary>
        private void moluDestino_EditValueChanged(object sender, EventArgs e)
        {
            if (moluDestino.EditValue == null)
                moBSPessoasUnidadeDTO.DataSource = listaPessoas;
            else
            {
                var apartamento = (PRT_ApartamentoDTO)moluDestino.GetSelectedDataRow();
                if (apartamento != null)
                {
                    if (apartamento.NumeroApartamento == "CONDOMINIO")
                        moBSPessoasUnidadeDTO.DataSource = listaPessoas;
                    else
                        moBSPessoasUnidadeDTO.DataSource = listaPessoas.Where(w => w.Unidade == "COND" || w.Unidade == apartamento.NumeroApartamento).ToList();

                }
            }
        }
        #region Prestador
        //Clique do botão de capturar ou trocar a foto
        private void pbtnFoto_Click(object sender, EventArgs e)
        {
            try
            {
                // The capture dialog is scoped to the selected event's client, so
                // EventoSelecionado must be set before the button is used.
                using (frmSelecionaCapturaFoto formFotos = new frmSelecionaCapturaFoto(EventoSelecionado.CodigoCliente))
                {
                    if (formFotos.ShowDialog() == DialogResult.OK)
                    {
                        // Tag keeps the image as the string the dialog returned.
                        // pbtnAdicionar_Click converts Tag back into an image for saving, so a
                        // photo only shown through Image or ImageLocation is not sent.
                        ppbxFotoVisitante.Tag = formFotos.Imagem;
                        ppbxFotoVisitante.Image = formFotos.Imagem.ConvertStringInImage();
                    }
                    formFotos.Dispose();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                // Failures are logged and printed to the debug output but are not shown to the
                // user, so a failed capture simply leaves the previous photo in place.
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }
        #endregion
        #region Visitante

        //Clique do botão de capturar ou trocar a foto
        private void vbtnFotoVisitante_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmSelecionaCapturaFoto formFotos = new frmSelecionaCapturaFoto(EventoSelecionado.CodigoCliente))
                {
                    if (formFotos.ShowDialog() == DialogResult.OK)
                    {
                        // Same Tag/Image pairing as the provider tab; vbtnAdicionar_Click reads
                        // Tag to get the photo it saves.
                        vpbxVisitante.Tag = formFotos.Imagem;
                        vpbxVisitante.Image = formFotos.Imagem.ConvertStringInImage();
                    }
                    formFotos.Dispose();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }

        }
        #endregion
        /// <summary>
        /// Reloads the grid of people attended for the selected event. It does nothing unless an
        /// event is selected and its code is positive. Both the visitor and the provider add and
        /// delete paths call it, so both kinds of record appear in this one list.
        /// </summary>
        private void SetVisitanteListEvent()
        {
            if (EventoSelecionado != null && EventoSelecionado.CodigoEvento > 0)
            {
                BSVisitanteDTO.Clear();
                BSVisitanteDTO.DataSource = _negocios.RetornaAtendidoPorEvento(EventoSelecionado.CodigoEvento);

                // Resizes the grid columns to fit the freshly loaded rows.
                gvVisitantes.BestFitColumns();
            }
        }

        #region GetterSetter Visitante
        /// <summary>
        /// Builds the visitor record from the tab's controls. It returns null when both the name
        /// and the observations are blank, which is how the add button decides there is nothing to
        /// save.
        /// </summary>
        public PRT_VisitanteDTO Visitante
        {
            get
            {
                if (vtxtNomeVisitante.Text.Trim().Length > 0 || vluObservacoes.Text.Trim().Length > 0)
                {
                    // The cached _visitante is reused between reads. Fields the getter does not
                    // set, such as Codigo from a loaded record or the vehicle fields set in
                    // vbtnAdicionar_Click, therefore survive each later read.
                    if (_visitante == null)
                        _visitante = new PRT_VisitanteDTO();

                    _visitante.CodigoReferencia = EventoSelecionado.CodigoEvento;
                    _visitante.TipoReferencia = "EVENTO";
                    // Every read stamps the record with the time returned by
                    // _negocios.DataHoraBanco(), so each read makes that call again.
                    _visitante.DataHora = _negocios.DataHoraBanco();
                    _visitante.TipoVisitante = "VISITANTE";
                    // An empty destination is stored as an empty string rather than null.
                    _visitante.Local = vluDestino.EditValue != null ? vluDestino.EditValue.ToString() : "";
                    _visitante.TipoDocumento = vcbxTipoDocumento.Text;
                    _visitante.Documento = vtxtDocumento.Text;
                    _visitante.NomeVisitante = vtxtNomeVisitante.Text;
                    if (vtxtLiberadoPor.EditValue != null)
                        _visitante.LiberadoPor = vtxtLiberadoPor.EditValue.ToString().Trim();
                    if (vluObservacoes.EditValue != null)
                        _visitante.Observacao = vluObservacoes.EditValue.ToString();
                    _visitante.TempoEstimado = vcbxTempoEstimado.Text;

                    return _visitante;
                }
                else
                    return null;
            }
            // Loads a visitor into the controls, or clears them when given null. Null is swapped
            // for an empty DTO, so the clearing runs through the same assignments, while
            // _visitante itself is still set to null.
            set
            {
                _visitante = value;
                if (value == null)
                    value = new PRT_VisitanteDTO();
                vluDestino.EditValue = value.Local;
                vcbxTipoDocumento.EditValue = value.TipoDocumento;
                vtxtDocumento.Text = value.Documento;
                vtxtNomeVisitante.Text = value.NomeVisitante;
                // The photo is reset before loading. Tag is cleared too, so a photo captured for
                // the previous visitor is not saved with this one.
                vpbxVisitante.Image = null;
                vpbxVisitante.ImageLocation = "";

                vpbxVisitante.Tag = null;
                // A positive CodigoImagem makes the picture box load the stored photo from the Web
                // API URL built from the configured host and port. Tag stays null in this case, so
                // only a newly captured photo is passed when saving.
                if (value.CodigoImagem > 0)
                    vpbxVisitante.ImageLocation = $"http://{_negocios.Parametro.HostServidor}:{_negocios.Parametro.PortaServidorWebAPI}/WebAPI/User/FileImage/{value.CodigoImagem}/P";

                vcbxTempoEstimado.Text = value.TempoEstimado;


                // LiberadoPor is written to both Text and EditValue, so the getter, which reads
                // EditValue, returns the same value.
                if (value.LiberadoPor != null && value.LiberadoPor.Length > 0)
                {
                    vtxtLiberadoPor.Text = value.LiberadoPor;
                    vtxtLiberadoPor.EditValue = value.LiberadoPor;
                }
                else
                    vtxtLiberadoPor.EditValue = null;

                // The observation box shows the stored Observacao, so an update keeps it.
                vluObservacoes.EditValue = value.Observacao;
                vcbxTempoEstimado.Text = value.TempoEstimado;

                // A positive Codigo marks a record that is already saved: the button then reads
                // ATUALIZAR and delete is enabled. Otherwise it reads ADICIONAR and delete is
                // disabled.
                vbtnAdicionar.Text = value.Codigo > 0 ? "ATUALIZAR" : "ADICIONAR";
                vbtnExcluir.Enabled = value.Codigo > 0;

                vbtnEnviarNotificMorador.Enabled = vluDestino == null;
            }
        }

        /// <summary>
        /// JSON form of Visitante: an empty string when the tab is blank. Setting an empty or null
        /// string clears the tab through the Visitante setter.
        /// </summary>
        public string VisitanteSTR
        {
            get { return Visitante != null ? JsonConvert.SerializeObject(Visitante) : ""; }
            set
            {
                if (value != null && value.Length > 0)
                    Visitante = JsonConvert.DeserializeObject<PRT_VisitanteDTO>(value);
                else Visitante = null;
            }
        }

        #endregion

        /// <summary>
        /// Runs when focus leaves the document box. It clears the photo first, then looks up a
        /// known third party by document type and trimmed number. On a match it fills in the name
        /// and, when that party has a stored image, loads the photo from the Web API. When nothing
        /// matches, the name typed so far is left as it is.
        /// </summary>
        private void vtxtDocumento_Validating(object sender, CancelEventArgs e)
        {
            vpbxVisitante.ImageLocation = "";
            vpbxVisitante.Image = null;
            vpbxVisitante.Tag = null;
            if (vtxtDocumento.Text != null && vtxtDocumento.Text.Trim().Length > 0)
            {
                PRT_TerceiroDTO r = _negocios.RetornaTerceiroPorTipoEDocumento(vcbxTipoDocumento.Text, vtxtDocumento.Text.Trim());
                if (r != null)
                {
                    vtxtNomeVisitante.Text = r.Nome;
                    if (r.CodigoImagem > 0)
                        vpbxVisitante.ImageLocation = $"http://{_negocios.Parametro.HostServidor}:{_negocios.Parametro.PortaServidorWebAPI}/WebAPI/User/FileImage/{r.CodigoImagem}/P";
                }
            }
            // Refresh repaints the picture box so a cleared or newly set ImageLocation shows at
            // once.
            vpbxVisitante.Refresh();
        }

        /// <summary>
        /// Photo capture from the visitor photo panel's custom button; the photo lands in the same
        /// vpbxVisitante.Tag that vbtnAdicionar_Click saves.
        /// </summary>
        private void gpcVisitanteFoto_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            try
            {
                using (frmSelecionaCapturaFoto formFotos = new frmSelecionaCapturaFoto(EventoSelecionado.CodigoCliente))
                {
                    if (formFotos.ShowDialog() == DialogResult.OK)
                    {
                        vpbxVisitante.Tag = formFotos.Imagem;
                        vpbxVisitante.Image = formFotos.Imagem.ConvertStringInImage();
                    }
                    formFotos.Dispose();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Saves the visitor tab. Nothing happens when the Visitante getter returns null, that is,
        /// when both the name and the observations are blank.
        /// </summary>
        private void vbtnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Visitante != null)
                {
                    // When a vehicle is chosen, its plate is looked up and the plate, make, model
                    // and colour are copied onto the record. This works because each Visitante
                    // read returns the same cached instance that is saved below.
                    if (luVeiculosVisitante.EditValue != null)
                    {
                        var placa = luVeiculosVisitante.EditValue.ToString();

                        if (!String.IsNullOrEmpty(placa))
                        {
                            var veiculo = _negocios.retornaVeiculoPorPlaca(placa);
                            //salva o veiculo na entidade antiga, pois não houve nenhum ajuste a entidade da C#
                            Visitante.PlacaVeiculo = veiculo.Placa;
                            Visitante.MarcaVeiculo = veiculo.Marca;
                            Visitante.ModeloVeiculo = veiculo.Modelo;
                            Visitante.CorVeiculo = veiculo.Cor;

                        }
                    }
                    // The photo is passed only when Tag holds a newly captured image string;
                    // otherwise null is passed along with the selected event.
                    _negocios.SalvarOuAtualizarAtendido(Visitante, vpbxVisitante.Tag != null ? vpbxVisitante.Tag.ToString().ConvertStringInImage() : null, EventoSelecionado);
                    // After a successful save the tab and the vehicle choice are cleared, the
                    // attendee grid is reloaded, and the screen returns to the auto-service page.
                    // If the save throws, the message is shown and the entered data stays in
                    // place.
                    Visitante = null;
                    luVeiculosVisitante.EditValue = null;
                    SetVisitanteListEvent();
                    nfPrincipal.SelectedPage = npAutoAtendimento;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Clears the visitor tab and the vehicle choice without saving anything.
        /// </summary>
        private void vbtnLimpar_Click(object sender, EventArgs e)
        {
            Visitante = null;
            luVeiculosVisitante.EditValue = null;
        }

        private void vbtnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes whatever the current Visitante getter returns, then clears the tab and
                // reloads the grid. Delete is only enabled after a saved record has been loaded.
                _negocios.ExcluirAtendido(Visitante);
                Visitante = null;
                SetVisitanteListEvent();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void vbtnPesquisar_Click(object sender, EventArgs e)
        {
            // The search takes the visitor tab's name and document; the tab has no company field.
            using (var form = new frmCVisitante(_codigoClienteFiltro, vtxtNomeVisitante.Text, "", vtxtDocumento.Text))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The chosen record goes through the Visitante setter, which fills the
                    // controls and switches the button to ATUALIZAR when the record has a Codigo.
                    this.Visitante = form.Visitante;

                }

            }

        }

        #region Getter Setter Prestador
        /// <summary>
        /// Provider counterpart of Visitante. It works the same way but is tagged "PRESTADOR", and
        /// it stores the text of ptxtMotivo as NomeEmpresa.
        /// </summary>
        public PRT_VisitanteDTO Prestador
        {
            get
            {
                // The provider's observations come from vluObservacoesPrestador; a blank name and
                // blank observations make the getter return null.
                if (ptxtNomeVisitante.Text.Trim().Length > 0 || vluObservacoesPrestador.Text.Trim().Length > 0)
                {
                    if (_pretador == null)
                        _pretador = new PRT_VisitanteDTO();

                    _pretador.CodigoReferencia = EventoSelecionado.CodigoEvento;
                    _pretador.TipoReferencia = "EVENTO";
                    _pretador.DataHora = _negocios.DataHoraBanco();
                    _pretador.TipoVisitante = "PRESTADOR";
                    _pretador.Local = pluDestinoVisita.EditValue != null ? pluDestinoVisita.EditValue.ToString() : "";
                    _pretador.TipoDocumento = pcbxTipoDocumento.Text;
                    _pretador.Documento = ptxtDocumento.Text;
                    _pretador.NomeVisitante = ptxtNomeVisitante.Text;
                    _pretador.NomeEmpresa = ptxtMotivo.Text;
                    if (ptxtLiberadoPor.EditValue != null)
                        _pretador.LiberadoPor = ptxtLiberadoPor.EditValue.ToString().Trim();
                    if (vluObservacoesPrestador.EditValue != null)
                        _pretador.Observacao = vluObservacoesPrestador.EditValue.ToString();
                    _pretador.TempoEstimado = pcbxTempoEstimado.Text;


                    return _pretador;
                }
                else
                    return null;
            }
            // Loads a provider into the controls, or clears them for null through an empty DTO, as
            // the Visitante setter does.
            set
            {
                _pretador = value;
                if (value == null)
                    value = new PRT_VisitanteDTO();
                pluDestinoVisita.EditValue = value.Local;
                pcbxTipoDocumento.Text = value.TipoDocumento;
                ptxtDocumento.Text = value.Documento;
                ptxtNomeVisitante.Text = value.NomeVisitante;
                ptxtMotivo.Text = value.NomeEmpresa;

                if (value.LiberadoPor != null && value.LiberadoPor.Length > 0)
                {
                    ptxtLiberadoPor.Text = value.LiberadoPor;
                    ptxtLiberadoPor.EditValue = value.LiberadoPor;
                }
                else
                    ptxtLiberadoPor.EditValue = null;

                vluObservacoesPrestador.EditValue = value.Observacao;
                pcbxTempoEstimado.Text = value.TempoEstimado;

                // The photo reset and Web API reload follow the same rule as the visitor setter:
                // Tag is cleared, so only a newly captured photo is saved.
                ppbxFotoVisitante.Image = null;
                ppbxFotoVisitante.ImageLocation = "";
                ppbxFotoVisitante.Tag = null;
                if (value.CodigoImagem > 0)
                    ppbxFotoVisitante.ImageLocation = $"http://{_negocios.Parametro.HostServidor}:{_negocios.Parametro.PortaServidorWebAPI}/WebAPI/User/FileImage/{value.CodigoImagem}/P";

                pbtnAdicionar.Text = value.Codigo > 0 ? "ATUALIZAR" : "ADICIONAR";
                pbtnExcluir.Enabled = value.Codigo > 0;

            }
        }

        /// <summary>
        /// JSON form of Prestador: an empty string when the tab is blank, and setting an empty
        /// string clears the tab.
        /// </summary>
        public string PrestadorSTR
        {
            get { return Prestador != null ? JsonConvert.SerializeObject(Prestador) : ""; }
            set
            {
                if (value != null && value.Length > 0)
                    Prestador = JsonConvert.DeserializeObject<PRT_VisitanteDTO>(value);
                else Prestador = null;
            }
        }
        #endregion
        /// <summary>
        /// Provider version of the document lookup: it clears the photo, then fills the name and
        /// stored photo of a known third party found by document type and number.
        /// </summary>
        private void ptxtDocumento_Validating(object sender, CancelEventArgs e)
        {
            ppbxFotoVisitante.ImageLocation = "";
            ppbxFotoVisitante.Image = null;
            ppbxFotoVisitante.Tag = null;
            if (ptxtDocumento.Text != null && ptxtDocumento.Text.Trim().Length > 0)
            {
                PRT_TerceiroDTO r = _negocios.RetornaTerceiroPorTipoEDocumento(pcbxTipoDocumento.Text, ptxtDocumento.Text.Trim());
                if (r != null)
                {
                    ptxtNomeVisitante.Text = r.Nome;
                    if (r.CodigoImagem > 0)
                        ppbxFotoVisitante.ImageLocation = $"http://{_negocios.Parametro.HostServidor}:{_negocios.Parametro.PortaServidorWebAPI}/WebAPI/User/FileImage/{r.CodigoImagem}/P";
                }
            }

            ppbxFotoVisitante.Refresh();
        }

        /// <summary>
        /// Enter in the document box moves focus to the next tab stop inside pnlPrestador, wrapping
        /// around, instead of being passed to the text box. Leaving the box this way also triggers
        /// ptxtDocumento_Validating.
        /// </summary>
        private void ptxtDocumento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (pnlPrestador.SelectNextControl((Control)sender, true, true, true, true))
                    Debug.Print("");
            }
        }

        /// <summary>
        /// Photo capture from the provider photo panel's custom button; it fills the same
        /// ppbxFotoVisitante.Tag that pbtnFoto_Click does.
        /// </summary>
        private void gpcFotoPrestador_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            try
            {
                using (frmSelecionaCapturaFoto formFotos = new frmSelecionaCapturaFoto(EventoSelecionado.CodigoCliente))
                {
                    if (formFotos.ShowDialog() == DialogResult.OK)
                    {
                        ppbxFotoVisitante.Tag = formFotos.Imagem;
                        ppbxFotoVisitante.Image = formFotos.Imagem.ConvertStringInImage();
                    }
                    formFotos.Dispose();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Same save sequence as vbtnAdicionar_Click, applied to the provider tab and its vehicle
        /// lookup luVeiculoPrestador. It also ends by reloading the shared attendee grid.
        /// </summary>
        private void pbtnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Prestador != null)
                {
                    if (luVeiculoPrestador.EditValue != null)
                    {
                        var placa = luVeiculoPrestador.EditValue.ToString();

                        if (!String.IsNullOrEmpty(placa))
                        {
                            var veiculo = _negocios.retornaVeiculoPorPlaca(placa);
                            //salva o veiculo na entidade antiga, pois não houve nenhum ajuste a entidade da C#
                            Prestador.PlacaVeiculo = veiculo.Placa;
                            Prestador.MarcaVeiculo = veiculo.Marca;
                            Prestador.ModeloVeiculo = veiculo.Modelo;
                            Prestador.CorVeiculo = veiculo.Cor;

                        }
                    }
                    _negocios.SalvarOuAtualizarAtendido(Prestador, ppbxFotoVisitante.Tag != null ? ppbxFotoVisitante.Tag.ToString().ConvertStringInImage() : null, EventoSelecionado);
                    Prestador = null;
                    luVeiculoPrestador.EditValue = null;
                    SetVisitanteListEvent();
                    nfPrincipal.SelectedPage = npAutoAtendimento;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Clears the provider tab and its vehicle choice without saving.
        /// </summary>
        private void pbtnLimpar_Click(object sender, EventArgs e)
        {
            Prestador = null;
            luVeiculoPrestador.EditValue = null;
        }

        private void pbtnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the current Prestador, then clears the tab and reloads the grid.
                _negocios.ExcluirAtendido(Prestador);
                Prestador = null;
                SetVisitanteListEvent();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
            }
        }

        private void pBtnPesquisar_Click(object sender, EventArgs e)
        {
            // Unlike the visitor search, this passes ptxtMotivo's text as the company filter.
            using (var form = new frmCVisitante(_codigoClienteFiltro, ptxtNomeVisitante.Text, ptxtMotivo.Text, ptxtDocumento.Text))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.Prestador = form.Visitante;

                }

            }
        }

        #region Getter Setter Entregador
        /// <summary>
        /// Delivery record built from the delivery tab and tagged "ENTREGADOR". It returns null
        /// when both the delivery origin and the observations are blank. It sets no document, name
        /// or photo fields.
        /// </summary>
        public PRT_VisitanteDTO Entregador
        {
            get
            {
                if (etxtOrigemEntrega.Text.Trim().Length > 0 || evluObservacoes.Text.Trim().Length > 0)
                {
                    if (_entregador == null)
                        _entregador = new PRT_VisitanteDTO();

                    _entregador.CodigoReferencia = EventoSelecionado.CodigoEvento;
                    _entregador.TipoReferencia = "EVENTO";
                    _entregador.DataHora = _negocios.DataHoraBanco();
                    _entregador.TipoVisitante = "ENTREGADOR";
                    _entregador.Local = eluDestino.EditValue != null ? eluDestino.EditValue.ToString() : "";
                    // The delivery origin is trimmed and stored as NomeEmpresa.
                    if (etxtOrigemEntrega.EditValue != null)
                        _entregador.NomeEmpresa = etxtOrigemEntrega.EditValue.ToString().Trim();
                    // The chosen smart-locker door is stored in Endereco as the lookup's display
                    // text, not its EditValue.
                    if (luePortasArmarioInteligente.EditValue != null)
                        _entregador.Endereco = luePortasArmarioInteligente.Text;
                    if (etxtLiberadoPor.EditValue != null)
                        _entregador.LiberadoPor = etxtLiberadoPor.EditValue.ToString().Trim();
                    if (evluObservacoes.EditValue != null)
                        _entregador.Observacao = evluObservacoes.EditValue.ToString().Trim();

                    return _entregador;
                }
                else
                    return null;
            }


            // Loads a delivery into the controls, or clears them for null. A blank NomeEmpresa or
            // Endereco resets its control's EditValue rather than leaving the old text.
            set
            {
                _entregador = value;
                if (value == null)
                    value = new PRT_VisitanteDTO();
                eluDestino.EditValue = value.Local;
                if (value.NomeEmpresa != null && value.NomeEmpresa.Trim().Length > 0)
                    etxtOrigemEntrega.Text = value.NomeEmpresa;
                else
                    etxtOrigemEntrega.EditValue = null;

                if (value.Endereco != null && value.Endereco.Trim().Length > 0)
                    luePortasArmarioInteligente.Text = value.Endereco;
                else
                    luePortasArmarioInteligente.EditValue = null;

                if (value.LiberadoPor != null && value.LiberadoPor.Length > 0)
                {
                    etxtLiberadoPor.Text = value.LiberadoPor;
                    etxtLiberadoPor.EditValue = value.LiberadoPor;
                }
                else
                    etxtLiberadoPor.EditValue = null;

                // Notes are loaded from the record, and blanked when the form is cleared.
                evluObservacoes.EditValue = value.Observacao;

                ebtnAdicionar.Text = value.Codigo > 0 ? "ATUALIZAR" : "ADICIONAR";
                ebtnExcluir.Enabled = value.Codigo > 0;

                // The locker-opening button is made visible every time the setter runs, including
                // when the tab is cleared.
                ebtnAbrirArmarioNorriren.Visible = true;
            }
        }

        /// <summary>
        /// JSON form of Entregador: an empty string when the tab is blank, and setting an empty or
        /// null string clears the tab through the setter.
        /// </summary>
        public string TempEntregador
        {
            get { return Entregador != null ? JsonConvert.SerializeObject(Entregador) : ""; }
            set
            {
                if (value != null && value.Length > 0)
                    Entregador = JsonConvert.DeserializeObject<PRT_VisitanteDTO>(value);
                else Entregador = null;
            }
        }

        #endregion

    }

}
