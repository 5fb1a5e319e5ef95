/*
 * Drives the VISITANTE, PRESTADOR and ENTREGADOR pages of the main monitoring form. It switches
 * navigation pages, loads phrase, locker-door and attendee lists from _negocios, and adds, updates
 * or deletes attendee records of the selected event. The Visitante and Prestador properties map
 * between a PRT_VisitanteDTO and the page controls: getters rebuild the DTO from the controls,
 * setters fill or clear them, and the STR properties wrap them as JSON. A photo captured through
 * frmSelecionaCapturaFoto is kept as a string in its picture box's Tag, and the add handlers turn
 * that Tag back into an image when saving.
 */
using Rennerio.Classes;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using Newtonsoft.Json;
using Renci.SshNet.Sftp;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {

        /// <summary>
        /// Runs each time the navigation frame changes page, so the lists on a page are reloaded on
        /// every visit rather than once. Only the ENTREGADOR, PRESTADOR and VISITANTE pages load
        /// anything, and any failure is shown to the operator in a message box.
        /// </summary>
        private void nfPrincipal_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            try
            {
                if (e.Page == npEventoEntregador)
                {
                    // The ENTREGADOR page also needs the company list and the smart-locker doors,
                    // which depend on the currently selected event's client.
                    SetEmpresas();
                    SetPortaArmario();
                    SetFrases("ENTREGADOR");
                    // The observation button of each page is disabled for the connected user's
                    // profile code 49 and enabled for every other profile.
                    btnObserEntregador.Enabled = _negocios.UsuarioConectado.CodigoPerfil != 49;
                }
                else if (e.Page == npEventoPrestador)
                {
                    btnObserPrestador.Enabled = _negocios.UsuarioConectado.CodigoPerfil != 49;
                    SetFrases("PRESTADOR");

                }
                else if (e.Page == npEventoMoradorOutros)
                {
                    // nenhuma obserbação carregada!
                }
                else if (e.Page == npEventoVisitante)
                {
                    SetFrases("VISITANTE");
                    btnObserVisitante.Enabled = _negocios.UsuarioConectado.CodigoPerfil != 49;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Replaces the phrase list bound to BSFrasesDTO with the one _negocios returns for the
        /// given type, such as "PRESTADOR". ResetBindings(false) tells bound controls that only the
        /// values changed, not the list's schema, so they redraw the new items.
        /// </summary>
        private void SetFrases(string pTipo)
        {
            BSFrasesDTO.Clear();
            BSFrasesDTO.DataSource = _negocios.RetornaListaDeFrases(pTipo);
            BSFrasesDTO.ResetBindings(false);
        }

        /// <summary>
        /// Loads the locker doors for the selected event's client, but only while btnArmarios is
        /// enabled. The door label and lookup are enabled or disabled to match that button.
        /// </summary>
        private void SetPortaArmario()
        {
            // The list is cleared first, so when the locker button is disabled or there is no
            // event with a positive client code, the lookup stays empty instead of showing another
            // client's doors.
            BSPortasArmarioInteligenteDTO.Clear();
            lblePortasArmariosInteligente.Enabled = btnArmarios.Enabled;
            luePortasArmarioInteligente.Enabled = btnArmarios.Enabled;

            if (btnArmarios.Enabled)
            {
                if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                {
                    BSPortasArmarioInteligenteDTO.DataSource = _negocios.RetornaPortasArmarioPorCliente(EventoSelecionado.CodigoCliente);
                    BSPortasArmarioInteligenteDTO.ResetBindings(false);
                }
            }
        }

        private void luMotivo_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the operator capture or pick a photo for the selected event's client. It does
        /// nothing when no event is selected.
        /// </summary>
        private void btnFoto_Click(object sender, EventArgs e)
        {
            try
            {
                if (EventoSelecionado != null)
                {
                    using (frmSelecionaCapturaFoto fCF = new frmSelecionaCapturaFoto(EventoSelecionado.CodigoCliente))
                    {
                        if (fCF.ShowDialog() == DialogResult.OK)
                        {
                            // Only an OK result replaces the picture. The raw string goes into Tag
                            // alongside the converted image, so the string form stays available
                            // for later use.
                            pbxFoto.Image = UtilForms.ConvertStringInImage(fCF.Imagem);
                            pbxFoto.Tag = fCF.Imagem;
                            pbxFoto.Refresh();
                        }
                        fCF.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are only written to the debug output; the operator sees no message.
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Shared click handler of the menu buttons, which picks the page from the button's Tag
        /// text. A button with a null Tag does nothing, and any Tag other than the five listed
        /// opens npAutoAtendimento. For example, Tag "LISTA" opens npAtendidos.
        /// </summary>
        private void btnEventoMenu_Click(object sender, EventArgs e)
        {
            try
            {
                SimpleButton btnEM = ((SimpleButton)sender);
                if (btnEM.Tag != null)
                {
                    if (btnEM.Tag.ToString() == "VISITANTE")
                        nfPrincipal.SelectedPage = npEventoVisitante;
                    else if (btnEM.Tag.ToString() == "PRESTADOR")
                        nfPrincipal.SelectedPage = npEventoPrestador;
                    else if (btnEM.Tag.ToString() == "ENTREGADOR")
                        nfPrincipal.SelectedPage = npEventoEntregador;
                    else if (btnEM.Tag.ToString() == "MORADOR")
                        nfPrincipal.SelectedPage = npEventoMoradorOutros;
                    else if (btnEM.Tag.ToString() == "LISTA")
                        nfPrincipal.SelectedPage = npAtendidos;
                    else
                        nfPrincipal.SelectedPage = npAutoAtendimento;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Handles the custom buttons of the log panel; only the button captioned "Frases" does
        /// anything.
        /// </summary>
        private void gpcLOG_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "Frases")
            {
                try
                {
                    // A phrase can be added only while an event is selected, has a positive code
                    // and has status "T". Otherwise the operator is told to select an event in
                    // attendance.
                    if (EventoSelecionado != null && EventoSelecionado.CodigoEvento > 0 && EventoSelecionado.StatusEvento == "T")
                    {
                        using (Rennerio.WindowsForms.V2.PortariaVirtual.Consultas.frmCFrase fLF = new Rennerio.WindowsForms.V2.PortariaVirtual.Consultas.frmCFrase(0))
                        {
                            if (fLF.ShowDialog() == DialogResult.OK)
                                txtLOGEvento.Text = txtLOGEvento.Text + " (" + _negocios.DataHoraBanco().ToString() + " " + _negocios.UsuarioConectado.NomeCompleto + ") - " + fLF.FraseSelecionada.Descricao;

                            fLF.Dispose();
                        }
                    }
                    else
                        XtraMessageBox.Show("É necessário estar com um evento em atendimento selecionado!", "Atenção");
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                    XtraMessageBox.Show(ex.Message, "Atenção");
                }
            }
        }

        /// <summary>
        /// Filters the people list of the visitor page by the chosen destination unit. With no
        /// destination, or the unit "CONDOMINIO", the full listaPessoas is bound.
        /// </summary>
        private void vluDestino_EditValueChanged(object sender, EventArgs e)
        {
            if (vluDestino.EditValue == null)
            {
                vBSPessoasUnidadeDTO.DataSource = listaPessoas;
            }
            else
            {
                PRT_ApartamentoDTO apartamento = (PRT_ApartamentoDTO)vluDestino.GetSelectedDataRow();
                // When GetSelectedDataRow returns null, the bound list is left as it was.
                if (apartamento != null)
                {
                    if (apartamento.NumeroApartamento == "CONDOMINIO")
                        vBSPessoasUnidadeDTO.DataSource = listaPessoas;
                    else
                        vBSPessoasUnidadeDTO.DataSource = listaPessoas.Where(w => w.Unidade == "COND" || w.Unidade == apartamento.NumeroApartamento).ToList();
                }
            }
        }

        /// <summary>
        /// Same destination filtering as vluDestino_EditValueChanged, applied to the PRESTADOR page
        /// lookup and its pBSPessoasUnidadeDTO list.
        /// </summary>
        private void pluDestinoVisita_EditValueChanged(object sender, EventArgs e)
        {
            if (pluDestinoVisita.EditValue == null)
            {
                pBSPessoasUnidadeDTO.DataSource = listaPessoas;
            }
            else
            {
                Rennerio.Classes.PRT_ApartamentoDTO apartamento = (Rennerio.Classes.PRT_ApartamentoDTO)pluDestinoVisita.GetSelectedDataRow();
                if (apartamento != null)
                {
                    if (apartamento.NumeroApartamento == "CONDOMINIO")
                        pBSPessoasUnidadeDTO.DataSource = listaPessoas;
                    else
                        pBSPessoasUnidadeDTO.DataSource = listaPessoas.Where(w => w.Unidade == "COND" || w.Unidade == apartamento.NumeroApartamento).ToList();
                }
            }
        }

        /// <summary>
        /// Same destination filtering, driving eBSPessoasUnidadeDTO from eluDestino.
        /// </summary>
        private void eluDestino_EditValueChanged(object sender, EventArgs e)
        {
            if (eluDestino.EditValue == null)
            {
                eBSPessoasUnidadeDTO.DataSource = listaPessoas;
            }
            else
            {
                Rennerio.Classes.PRT_ApartamentoDTO apartamento = (Rennerio.Classes.PRT_ApartamentoDTO)eluDestino.GetSelectedDataRow();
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
        /// Same destination filtering, driving moBSPessoasUnidadeDTO from moluDestino.
        /// </summary>
        private void moluDestino_EditValueChanged(object sender, EventArgs e)
        {
            if (moluDestino.EditValue == null)
            {
                moBSPessoasUnidadeDTO.DataSource = listaPessoas;
            }
            else
            {
                Rennerio.Classes.PRT_ApartamentoDTO apartamento = (Rennerio.Classes.PRT_ApartamentoDTO)moluDestino.GetSelectedDataRow();
                if (apartamento != null)
                {
                    if (apartamento.NumeroApartamento == "CONDOMINIO")
                        moBSPessoasUnidadeDTO.DataSource = listaPessoas;
                    else
                        moBSPessoasUnidadeDTO.DataSource = listaPessoas.Where(w => w.Unidade == "COND" || w.Unidade == apartamento.NumeroApartamento).ToList();
                }
            }
        }

        /// <summary>
        /// Captures a photo for the PRESTADOR picture box. Tag receives the image string that
        /// pbtnAdicionar_Click later converts and sends with the record.
        /// </summary>
        private void pbtnFoto_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmSelecionaCapturaFoto fCF = new frmSelecionaCapturaFoto(EventoSelecionado.CodigoCliente))
                {
                    if (fCF.ShowDialog() == DialogResult.OK)
                    {
                        ppbxFotoVisitante.Tag = fCF.Imagem;
                        ppbxFotoVisitante.Image = UtilForms.ConvertStringInImage(fCF.Imagem);
                    }
                    fCF.Dispose();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Captures the visitor photo; its Tag string is what vbtnAdicionar_Click passes to
        /// SalvarOuAtualizarAtendido.
        /// </summary>
        private void vbtnFotoVisitante_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmSelecionaCapturaFoto fCF = new frmSelecionaCapturaFoto(EventoSelecionado.CodigoCliente))
                {
                    if (fCF.ShowDialog() == DialogResult.OK)
                    {
                        vpbxVisitante.Tag = fCF.Imagem;
                        vpbxVisitante.Image = UtilForms.ConvertStringInImage(fCF.Imagem);
                    }
                    fCF.Dispose();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the attendee grid with the records of the selected event and resizes its columns
        /// to fit. When no event with a positive code is selected, the grid keeps whatever it
        /// showed before.
        /// </summary>
        private void SetVisitanteListEvent()
        {
            if (EventoSelecionado != null && EventoSelecionado.CodigoEvento > 0)
            {
                BSVisitanteDTO.Clear();
                BSVisitanteDTO.DataSource = _negocios.RetornaAtendidoPorEvento(EventoSelecionado.CodigoEvento);
                gvVisitantes.BestFitColumns();
            }
        }
        /// <summary>
        /// Backing object of Visitante. The getter fills it in place, so fields that no control
        /// sets, such as Codigo and CodigoImagem, keep the values last assigned through the setter.
        /// </summary>
        private PRT_VisitanteDTO _visitante;
        public PRT_VisitanteDTO Visitante {
            get
            {
                // A record exists only when the name or observation field has non-blank text.
                // Otherwise the getter returns null, and the add button does nothing.
                if (vtxtNomeVisitante.Text.Trim().Length > 0 || vluObservacoes.Text.Trim().Length > 0) {
                    if (_visitante == null)
                        _visitante = new PRT_VisitanteDTO();

                    // Each read rebuilds the object from the controls and asks the server for its
                    // current time again. The record is always tied to the selected event with
                    // type "EVENTO", so EventoSelecionado must be set before reading.
                    _visitante.CodigoReferencia = EventoSelecionado.CodigoEvento;
                    _visitante.TipoReferencia = "EVENTO";
                    _visitante.DataHora = _negocios.DataHoraBanco();
                    _visitante.TipoVisitante = "VISITANTE";
                    _visitante.Local = vluDestino.Text;
                    _visitante.TipoDocumento = vcbxTipoDocumento.Text;
                    _visitante.Documento = vtxtDocumento.Text;
                    _visitante.NomeVisitante = vtxtNomeVisitante.Text;
                    _visitante.LiberadoPor = vtxtLiberadoPor.Text;
                    _visitante.Observacao = vluObservacoes.Text;
                    _visitante.TempoEstimado = vcbxTempoEstimado.Text;

                    return _visitante;
                }
                else
                    return null;
            }
            set
            {
                // The incoming reference is stored before null is replaced by an empty DTO.
                // Clearing with null therefore leaves _visitante null, and the next read creates a
                // fresh object.
                _visitante = value;
                if (value == null) value = new PRT_VisitanteDTO();

                vluDestino.EditValue = value.Local;

                vcbxTipoDocumento.EditValue = value.TipoDocumento;
                vtxtDocumento.Text = value.Documento;
                vtxtNomeVisitante.Text = value.NomeVisitante;

                vpbxVisitante.Image = null;
                // Any previous photo and captured image string are removed before the stored
                // image, if any, is loaded.
                vpbxVisitante.ImageLocation = "";
                vpbxVisitante.Tag = null;
                if (value.CodigoImagem > 0)
                    vpbxVisitante.ImageLocation = string.Format("http://{0}:{1}/MobileAPI/User/FileImage/{2}/P?TA=YOUR_APP_ID&TU=YOUR_APP_TOKEN", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, value.CodigoImagem);

                vcbxTempoEstimado.Text = value.TempoEstimado;
                // An empty or null LiberadoPor clears the field through EditValue instead of
                // writing an empty string.
                if (value.LiberadoPor != null && value.LiberadoPor.Length > 0) {
                    vtxtLiberadoPor.Text = value.LiberadoPor;
                    vtxtLiberadoPor.EditValue = value.LiberadoPor;
                }
                else
                    vtxtLiberadoPor.EditValue = null;

                // The observation box shows the stored Observacao, so an update keeps it.
                vluObservacoes.EditValue = value.Observacao;
                vcbxTempoEstimado.Text = value.TempoEstimado;

                // A record with a positive Codigo is shown as existing: the button reads
                // "ATUALIZAR" and delete is enabled. An empty form gets "ADICIONAR" with delete
                // disabled.
                vbtnAdicionar.Text = value.Codigo > 0 ? "ATUALIZAR" : "ADICIONAR";
                vbtnExcluir.Enabled = value.Codigo > 0;
            }
        }
        /// <summary>
        /// JSON form of Visitante. Reading gives "" when the form holds no record, and assigning
        /// null or "" clears the form through the Visitante setter.
        /// </summary>
        public string VisitanteSTR {
            get
            {
                return Visitante != null ? JsonConvert.SerializeObject(Visitante) : "";
            }
            set
            {
                if (value != null && value.Length > 0)
                    Visitante = JsonConvert.DeserializeObject<PRT_VisitanteDTO>(value);
                else
                    Visitante = null;
            }
        }

        /// <summary>
        /// When the document field loses focus, any earlier photo is dropped, including a captured
        /// one held in Tag. A known third party, matched by document type and trimmed document,
        /// fills in the name and stored photo.
        /// </summary>
        private void vtxtDocumento_Validating(object sender, CancelEventArgs e)
        {
            vpbxVisitante.ImageLocation = "";
            vpbxVisitante.Image = null;
            vpbxVisitante.Tag = null;
            if (vtxtDocumento.Text != null && vtxtDocumento.Text.Trim().Length > 0)
            {
                // An empty or blank document skips the lookup, so the photo box is only cleared.
                PRT_TerceiroDTO tercid = _negocios.RetornaTerceiroPorTipoEDocumento(vcbxTipoDocumento.Text, vtxtDocumento.Text.Trim());
                if (tercid != null)
                {
                    vtxtNomeVisitante.Text = tercid.Nome;
                    if (tercid.CodigoImagem > 0)
                        vpbxVisitante.ImageLocation = string.Format("http://{0}:{1}/MobileAPI/User/FileImage/{2}/P?TA=YOUR_APP_ID&TU=YOUR_APP_TOKEN", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, tercid.CodigoImagem);
                }
            }
            vpbxVisitante.Refresh();
        }

        /// <summary>
        /// Same photo capture as vbtnFotoVisitante_Click, triggered from the custom button of the
        /// photo panel.
        /// </summary>
        private void gpcVisitanteFoto_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            try
            {
                using (frmSelecionaCapturaFoto fCF = new frmSelecionaCapturaFoto(EventoSelecionado.CodigoCliente))
                {
                    if (fCF.ShowDialog() == DialogResult.OK)
                    {
                        vpbxVisitante.Tag = fCF.Imagem;
                        vpbxVisitante.Image = UtilForms.ConvertStringInImage(fCF.Imagem);
                    }
                    fCF.Dispose();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Saves the visitor form, then clears it, reloads the event's attendee grid and returns to
        /// npAutoAtendimento. If saving throws, the form keeps its data and the error is shown.
        /// </summary>
        private void vbtnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.Visitante != null)
                {
                    // Visitante is read twice here; each read rebuilds the record from the
                    // controls. The photo is sent only when a capture left its string in Tag; a
                    // photo loaded from the server is not resent.
                    _negocios.SalvarOuAtualizarAtendido(this.Visitante, vpbxVisitante.Tag!=null? UtilForms.ConvertStringInImage(vpbxVisitante.Tag.ToString()): null);
                    this.Visitante = null;
                    SetVisitanteListEvent();
                    nfPrincipal.SelectedPage = npAutoAtendimento;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void vbtnLimpar_Click(object sender, EventArgs e)
        {
            this.Visitante = null;
        }

        private void vbtnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // The record passed is rebuilt from the controls. The delete button is enabled
                // only after a record with a positive Codigo was loaded through the setter.
                _negocios.ExcluirAtendido(this.Visitante);
                this.Visitante = null;
                SetVisitanteListEvent();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Backing object of Prestador, filled in place like _visitante so that Codigo and other
        /// fields not shown keep their loaded values.
        /// </summary>
        private PRT_VisitanteDTO _pretador;
        public PRT_VisitanteDTO Prestador {
            get
            {
                // A PRESTADOR record exists only when its name or observation field has text;
                // otherwise the getter returns null.
                if (ptxtNomeVisitante.Text.Trim().Length > 0 || vluObservacoesPrestador.Text.Trim().Length > 0) {
                    if (_pretador == null)
                        _pretador = new PRT_VisitanteDTO();

                    _pretador.CodigoReferencia = EventoSelecionado.CodigoEvento;
                    _pretador.TipoReferencia = "EVENTO";
                    _pretador.DataHora = _negocios.DataHoraBanco();
                    _pretador.TipoVisitante = "PRESTADOR";
                    _pretador.Local = pluDestinoVisita.Text;
                    _pretador.TipoDocumento = pcbxTipoDocumento.Text;
                    _pretador.Documento = ptxtDocumento.Text;
                    _pretador.NomeVisitante = ptxtNomeVisitante.Text;
                    // The ptxtMotivo field is stored as NomeEmpresa, and the setter writes it back
                    // there.
                    _pretador.NomeEmpresa = ptxtMotivo.Text;
                    _pretador.LiberadoPor = ptxtLiberadoPor.Text;
                    _pretador.Observacao = vluObservacoesPrestador.Text;
                    _pretador.TempoEstimado = pcbxTempoEstimado.Text;

                    return _pretador;
                }
                else
                    return null;
            }
            set
            {
                _pretador = value;
                // As in Visitante, null is stored as the backing value and an empty DTO is used
                // only to clear the controls.
                if (value == null) value = new PRT_VisitanteDTO();
                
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

                // Clears any earlier or captured photo, then loads the stored one from the web API
                // when the record has a positive image code.
                ppbxFotoVisitante.Image = null;
                ppbxFotoVisitante.ImageLocation = "";
                ppbxFotoVisitante.Tag = null;
                if (value.CodigoImagem > 0)
                    ppbxFotoVisitante.ImageLocation = string.Format("http://{0}:{1}/MobileAPI/User/FileImage/{2}/P?TA=YOUR_APP_ID&TU=YOUR_APP_TOKEN", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, value.CodigoImagem);
                
                // Records with a positive Codigo switch the button to "ATUALIZAR" and enable
                // delete.
                pbtnAdicionar.Text = value.Codigo > 0 ? "ATUALIZAR" : "ADICIONAR";
                pbtnExcluir.Enabled = value.Codigo > 0;
            }
        }
        /// <summary>
        /// JSON form of Prestador: "" when the page holds no record, and null or "" assigned clears
        /// the page.
        /// </summary>
        public string PrestadorSTR
        {
            get
            {
                return Prestador != null ? JsonConvert.SerializeObject(Prestador) : "";
            }
            set
            {
                if (value != null && value.Length > 0)
                    Prestador = JsonConvert.DeserializeObject<PRT_VisitanteDTO>(value);
                else
                    Prestador = null;
            }
        }

        /// <summary>
        /// Same document lookup as vtxtDocumento_Validating, using the PRESTADOR page's document
        /// type and fields.
        /// </summary>
        private void ptxtDocumento_Validating(object sender, CancelEventArgs e)
        {
            ppbxFotoVisitante.ImageLocation = "";
            ppbxFotoVisitante.Image = null;
            ppbxFotoVisitante.Tag = null;
            if (ptxtDocumento.Text != null && ptxtDocumento.Text.Trim().Length > 0)
            {
                PRT_TerceiroDTO tercpd = _negocios.RetornaTerceiroPorTipoEDocumento(pcbxTipoDocumento.Text, ptxtDocumento.Text.Trim());
                if (tercpd != null)
                {
                    ptxtNomeVisitante.Text = tercpd.Nome;
                    if (tercpd.CodigoImagem > 0)
                        ppbxFotoVisitante.ImageLocation = string.Format("http://{0}:{1}/MobileAPI/User/FileImage/{2}/P?TA=YOUR_APP_ID&TU=YOUR_APP_TOKEN", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, tercpd.CodigoImagem);
                }
            }
            ppbxFotoVisitante.Refresh();
        }

        /// <summary>
        /// Photo capture from the PRESTADOR photo panel's custom button; it shares the picture box
        /// and Tag with pbtnFoto_Click.
        /// </summary>
        private void gpcFotoPrestador_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            try
            {
                using (frmSelecionaCapturaFoto fCF = new frmSelecionaCapturaFoto(EventoSelecionado.CodigoCliente))
                {
                    if (fCF.ShowDialog() == DialogResult.OK)
                    {
                        ppbxFotoVisitante.Tag = fCF.Imagem;
                        ppbxFotoVisitante.Image = UtilForms.ConvertStringInImage(fCF.Imagem);
                    }
                    fCF.Dispose();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Saves the PRESTADOR form with its captured photo, if any. On success it clears the form,
        /// reloads the same attendee grid as the visitor page and returns to npAutoAtendimento.
        /// </summary>
        private void pbtnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.Prestador!=null)
                {
                    _negocios.SalvarOuAtualizarAtendido(this.Prestador, ppbxFotoVisitante.Tag != null ? UtilForms.ConvertStringInImage(ppbxFotoVisitante.Tag.ToString()) : null);
                    this.Prestador = null;
                    SetVisitanteListEvent();
                    nfPrincipal.SelectedPage = npAutoAtendimento;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void pbtnLimpar_Click(object sender, EventArgs e)
        {
            this.Prestador = null;
        }
                
        /// <summary>
        /// Deletes the PRESTADOR record rebuilt from the controls, then clears the page and reloads
        /// the attendee grid. A failure leaves the page as it was and shows the error.
        /// </summary>
        private void pbtnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                _negocios.ExcluirAtendido(this.Prestador);
                this.Prestador = null;
                SetVisitanteListEvent();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }
    }
}
