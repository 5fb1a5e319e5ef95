/*
 * Drives several panels of the main monitoring form: a delivery-person entry, an entry for
 * residents and other visitors, a unit list that filters the people and vehicle grids, client
 * contact details and the list of visits for a client. The Entregador and Outro properties are the
 * bridge between controls and DTOs: their getters read the editors into the cached _entregador or
 * _outro objects, and their setters push a DTO back into the editors. The Temp properties
 * round-trip those DTOs as JSON. The button handlers read a property, pass it to _negocios, reset
 * the panel by setting the property to null and then refresh the visitor list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.Classes.Base;
using System.Drawing;
using Rennerio.WindowsForms.Properties;
using Rennerio.Classes;
using Newtonsoft.Json;
using Rennerio.WindowsForms.Monitoramento.Consultas;

namespace Rennerio.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        /// <summary>
        /// Gives null when both the delivery origin and the notes are blank, so callers treat an
        /// empty panel as nothing to save. Otherwise it fills the cached _entregador and returns
        /// that same instance. Codigo is kept from the last setter call, which lets a loaded record
        /// be saved as an update.
        /// </summary>
        public PRT_VisitanteDTO Entregador
        {
            get
            {
                if (etxtOrigemEntrega.Text.Trim().Length > 0 || evluObservacoes.Text.Trim().Length > 0)
                {
                    // The object is created only once and reused, so fields the panel doesn't
                    // show, such as Codigo, survive between reads.
                    if (_entregador == null) _entregador = new PRT_VisitanteDTO();
                    _entregador.CodigoReferencia = EventoSelecionado.CodigoEvento;
                    _entregador.TipoReferencia = "EVENTO";
                    // The time is taken from the database on every read, so each access to
                    // Entregador refreshes DataHora and makes a call to the data layer.
                    _entregador.DataHora = _negocios.DataHoraBanco();
                    _entregador.TipoVisitante = "ENTREGADOR";
                    _entregador.Local = eluDestino.Text;
                    // An optional field is copied only when its editor has a value; otherwise the
                    // cached object keeps whatever it held before.
                    if (etxtOrigemEntrega.EditValue != null) _entregador.NomeEmpresa = etxtOrigemEntrega.Text.Trim();
                    if (luePortasArmarioInteligente.EditValue != null) _entregador.Endereco = luePortasArmarioInteligente.Text;
                    if (etxtLiberadoPor.EditValue != null) _entregador.LiberadoPor = etxtLiberadoPor.Text.Trim();
                    if (evluObservacoes.EditValue != null) _entregador.Observacao = evluObservacoes.Text.Trim();
                    return _entregador;
                }
                else return null;
            }
            // The cached field holds the value exactly as passed, even null. The controls are then
            // filled from an empty DTO in that case, so null clears the panel.
            set
            {
                _entregador = value;
                if (value == null) value = new PRT_VisitanteDTO();
                eluDestino.EditValue = value.Local;
                // Blank or whitespace-only values reset the editor's EditValue instead of writing
                // an empty string into Text.
                if (value.NomeEmpresa != null && value.NomeEmpresa.Trim().Length > 0) etxtOrigemEntrega.Text = value.NomeEmpresa; else etxtOrigemEntrega.EditValue = null;
                if (value.Endereco != null && value.Endereco.Trim().Length > 0) luePortasArmarioInteligente.Text = value.Endereco; else luePortasArmarioInteligente.EditValue = null;
                // Text and EditValue are both set so the editor shows the saved name even when
                // that name isn't one of its list items.
                if (value.LiberadoPor != null && value.LiberadoPor.Length > 0) { etxtLiberadoPor.Text = value.LiberadoPor; etxtLiberadoPor.EditValue = value.LiberadoPor; } else etxtLiberadoPor.EditValue = null;
                // Notes are loaded from the record, and blanked when the form is cleared.
                evluObservacoes.EditValue = value.Observacao;
                // A positive Codigo marks a stored record: the main button then reads ATUALIZAR
                // and delete is allowed. A new record (Codigo 0) shows ADICIONAR with delete
                // disabled.
                ebtnAdicionar.Text = (value.Codigo > 0 ? "ATUALIZAR" : "ADICIONAR"); ebtnExcluir.Enabled = (value.Codigo > 0);
            }
        }
        /// <summary>
        /// JSON snapshot of the delivery panel: the getter gives an empty string when the panel is
        /// blank. The setter treats null or an empty string as "clear the panel", and otherwise
        /// deserializes the text and loads it through the Entregador setter.
        /// </summary>
        public string TempEntregador
        {
            get
            {
                return Entregador != null ? JsonConvert.SerializeObject(Entregador) : "";
            }
            set
            {
                if (value != null && value.Length > 0) Entregador = JsonConvert.DeserializeObject<PRT_VisitanteDTO>(value); else Entregador = null;
            }
        }

        /// <summary>
        /// Builds a new parcel record on every read, marked as received and delivered at the
        /// database time, with the pickup time at UtilClasses.DataHoraMinima. Apartment and
        /// description come from the Entregador getter, so the delivery panel must hold data when
        /// this is read.
        /// </summary>
        public APT_EncomendaDTO Encomenda 
        { 
            get
            {
                APT_EncomendaDTO enc = new APT_EncomendaDTO();
                DateTime dh = _negocios.DataHoraBanco();
                enc.Codigo = 0;
                enc.CodigoCliente = EventoSelecionado.CodigoCliente;
                enc.DataHoraPrevistaEntrega = dh;
                enc.DataHoraRecebido = dh;
                enc.DataHoraRetirada = UtilClasses.DataHoraMinima;
                enc.Entregue = true;
                enc.CodigoPorta = 0;
                enc.TipoEncomenda = "NÃO DECLARADO";
                // Without a selected locker door, the parcel keeps door code 0 and the type "NÃO
                // DECLARADO". A selected door supplies both its code and its size as the parcel
                // type.
                if (luePortasArmarioInteligente.EditValue != null)
                {
                    PRT_PortasArmarioInteligenteDTO pai = (PRT_PortasArmarioInteligenteDTO)luePortasArmarioInteligente.GetSelectedDataRow();
                    if (pai != null)
                    {
                        enc.CodigoPorta = pai.Codigo;
                        enc.TipoEncomenda = pai.Tamanho;
                    }
                }
                enc.NumeroApartamento = Entregador.Local;
                enc.DescricaoEncomenda = Entregador.NomeEmpresa;
                // The unit named "CONDOMINIO" is stored under the short apartment number "COND".
                // Any other destination is stored as typed.
                if (Entregador.Local == "CONDOMINIO") enc.NumeroApartamento = "COND";
                return enc; 
            }
        }

        /// <summary>
        /// Opens the company registry modally and then reloads the company and locker-door lists,
        /// so anything added in that dialog is available straight away.
        /// </summary>
        private void btneEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                using (V2.Administrador.Cadastros.frmEmpresas frm = new V2.Administrador.Cadastros.frmEmpresas())
                {
                    frm.ShowDialog();
                }
                SetEmpresas();
                SetPortaArmario();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Saves the delivery visitor and, when a locker door is selected, also saves a parcel for
        /// that door. The order matters: Encomenda reads the panel through Entregador, so the panel
        /// is cleared only after both saves.
        /// </summary>
        private void ebtnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Entregador != null)
                {
                    _negocios.SalvarOuAtualizarAtendido(Entregador, null, null);
                    if (luePortasArmarioInteligente.EditValue != null)
                        _negocios.SalvarEncomenda((PRT_PortasArmarioInteligenteDTO)luePortasArmarioInteligente.GetSelectedDataRow(), Encomenda);
                    // Clearing the panel resets the button to ADICIONAR, disables delete and
                    // starts the next delivery with a fresh _entregador. The visitor list is then
                    // reloaded and the auto-attendance page is shown.
                    Entregador = null;
                    SetVisitanteListEvent();
                    nfPrincipal.SelectedPage = npAutoAtendimento;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Resets every delivery field through the setter. Nothing is deleted from storage.
        /// </summary>
        private void ebtnLimpar_Click(object sender, EventArgs e)
        {
            Entregador = null;
        }

        /// <summary>
        /// Deletes the record currently built from the panel, then clears the panel and reloads the
        /// visitor list. Errors are shown to the operator.
        /// </summary>
        private void ebtnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                _negocios.ExcluirAtendido(Entregador);
                Entregador = null;
                SetVisitanteListEvent();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Works like Entregador for the residents-and-others panel. It gives null when both the
        /// name and the notes are blank, and otherwise fills and returns the cached _outro.
        /// TipoVisitante starts as "MORADOR OU OUTROS" and becomes the selected registered person's
        /// TipoCadastro in upper case.
        /// </summary>
        public PRT_VisitanteDTO Outro
        {
            get
            {
                if (motxtNome.Text.Trim().Length > 0 || motxtObservacoes.Text.Trim().Length > 0)
                {
                    if (_outro == null) _outro = new PRT_VisitanteDTO();
                    _outro.CodigoReferencia = EventoSelecionado.CodigoEvento;
                    _outro.TipoReferencia = "EVENTO";
                    _outro.DataHora = _negocios.DataHoraBanco();
                    _outro.TipoVisitante = "MORADOR OU OUTROS";
                    _outro.NomeVisitante = motxtNome.Text.Trim();
                    _outro.Observacao = motxtObservacoes.Text.Trim();
                    if (motxtNome.EditValue != null)
                    {
                        PRT_PessoaDTO pss = (PRT_PessoaDTO)motxtNome.GetSelectedDataRow();
                        if (pss != null)
                        {
                            _outro.TipoVisitante = pss.TipoCadastro.ToUpper();
                            _outro.Local = pss.Unidade;
                        }
                    }
                    // This assignment comes after the person block, so the returned Local is
                    // always the text of the destination lookup.
                    _outro.Local = moluDestino.Text;
                    return _outro;
                }
                else return null;
            }
            // Stores the value (or null) as the cached object, then fills the controls from it or
            // from an empty DTO. A positive Codigo switches the button to ATUALIZAR and enables
            // delete.
            set
            {
                _outro = value;
                if (value == null) value = new PRT_VisitanteDTO();
                if (value.NomeVisitante != null && value.NomeVisitante.Length > 0) { motxtNome.Text = value.NomeVisitante; motxtNome.EditValue = value.NomeVisitante; } else motxtNome.EditValue = null;
                motxtObservacoes.Text = value.Observacao;
                moluDestino.EditValue = value.Local;
                mobtnAdicionar.Text = (value.Codigo > 0 ? "ATUALIZAR" : "ADICIONAR"); mobtnExcluir.Enabled = (value.Codigo > 0);
            }
        }
        /// <summary>
        /// JSON snapshot of the residents-and-others panel, with the same empty-string and null
        /// rules as TempEntregador.
        /// </summary>
        public string TempOutro
        {
            get
            {
                return Outro != null ? JsonConvert.SerializeObject(Outro) : "";
            }
            set
            {
                if (value != null && value.Length > 0) Outro = JsonConvert.DeserializeObject<PRT_VisitanteDTO>(value); else Outro = null;
            }
        }

        /// <summary>
        /// Saves the visitor and, on success, clears the panel, reloads the visitor list and
        /// returns to the auto-attendance page. A blank panel does nothing.
        /// </summary>
        private void mobtnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Outro != null)
                {
                    _negocios.SalvarOuAtualizarAtendido(Outro, null);
                    Outro = null;
                    SetVisitanteListEvent();
                    nfPrincipal.SelectedPage = npAutoAtendimento;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void mobtnLimpar_Click(object sender, EventArgs e)
        {
            Outro = null;
        }

        /// <summary>
        /// Refreshes the photo box whenever the name changes. The image code stays 0 when no
        /// registered person row is selected, so the URL still gets built and requested with code
        /// 0.
        /// </summary>
        private void motxtNome_EditValueChanged(object sender, EventArgs e)
        {
            int codImagem = 0;
            if (motxtNome.EditValue != null)
            {
                PRT_PessoaDTO pss = (PRT_PessoaDTO)motxtNome.GetSelectedDataRow();
                if (pss != null)
                    codImagem = pss.CodigoImagem;
            }
            // The photo URL is built from the configured server host, the Web API port and the
            // person's image code.
            mpbxImagem.ImageLocation = string.Format("http://{0}:{1}/MobileAPI/User/FileImage/{2}/P?TA=YOUR_APP_TOKEN&TU=YOUR_USER_TOKEN", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, codImagem);
            mpbxImagem.Refresh();
        }

        /// <summary>
        /// Two modal steps: first pick a camera for the event's client, then run real-time face
        /// recognition on that camera's RTSP address. Cancelling either dialog, or choosing no
        /// camera, leaves the panel unchanged.
        /// </summary>
        private void mbtnReconhecimentoFacial_Click(object sender, EventArgs e)
        {
            try
            {
                using (V2.Processador.Consultas.frmCCameraRTSP f = new V2.Processador.Consultas.frmCCameraRTSP(EventoSelecionado.CodigoCliente))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        if (f.CameraSelecionada != null)
                        {
                            using (V2.Componentes.frmReconhecimentoFacialRealTime rf = new V2.Componentes.frmReconhecimentoFacialRealTime(f.CameraSelecionada.EnderecoRTSP, EventoSelecionado.CodigoCliente))
                            {
                                if (rf.ShowDialog() == DialogResult.OK)
                                {
                                    // Only the recognized person's name goes into the name field.
                                    // The observations editor is tagged with the recognition
                                    // source, and its text is left as it was.
                                    motxtNome.Text = rf.pessoaNaPorta.Nome;
                                    motxtObservacoes.Tag = "RECONHECIMENTO FACIAL";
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
        /// Deletes the record built from the residents-and-others panel, then clears the panel and
        /// reloads the visitor list.
        /// </summary>
        private void mobtnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                _negocios.ExcluirAtendido(Outro);
                Outro = null;
                SetVisitanteListEvent();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// A click and a change of focus both route the unit row to SetUnidade. Negative handles,
        /// such as group or filter rows, are ignored.
        /// </summary>
        private void gvUnidades_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                PRT_ApartamentoDTO apto = (PRT_ApartamentoDTO)gvUnidades.GetRow(e.RowHandle);
                SetUnidade(apto);
            }
        }

        private void gvUnidades_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
            {
                PRT_ApartamentoDTO apto = (PRT_ApartamentoDTO)gvUnidades.GetRow(e.FocusedRowHandle);
                SetUnidade(apto);
            }
        }

        /// <summary>
        /// Filters the people and vehicle grids to the unit and shows the unit's access codes and
        /// notes. Because the filter uses Contains, unit "10" also matches rows for "101" or "210".
        /// </summary>
        private void SetUnidade(PRT_ApartamentoDTO pUnidade)
        {
            if (pUnidade != null)
            {
                // The "CONDOMINIO" row means the whole building, so the filters are cleared and
                // every person and vehicle is shown.
                if (pUnidade.NumeroApartamento != "CONDOMINIO")
                {
                    gvUnidadePessoas.SetAutoFilterValue(colUnidade, pUnidade.NumeroApartamento, DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains);
                    gvVeiculos.SetAutoFilterValue(colNumeroApartamento4, pUnidade.NumeroApartamento, DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains);
                }
                else
                {
                    gvUnidadePessoas.ClearColumnsFilter();
                    gvVeiculos.ClearColumnsFilter();
                }
            }
            // With a null unit, the filters are left as they were and the details box is filled
            // from an empty DTO.
            if(pUnidade==null) pUnidade = new PRT_ApartamentoDTO();
            gpcUnidade.Text = "DADOS DA UNIDADE " + pUnidade.NumeroApartamento.ToUpper();
            txtApSenhaDeltaOmega.Text = pUnidade.SenhaDeltaOmega;
            txtApContraSenha.Text = pUnidade.ContraSenhaDeltaOmega;
            txtApObservacoes.Text = pUnidade.Observacao;
        }

        /// <summary>
        /// A left double-click on a person opens their record card with their photo URL. When the
        /// card closes with Yes, its Tag is passed to EfetuaLigacaoBotoes.
        /// </summary>
        private void gvUnidadePessoas_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        PRT_PessoaDTO pss = (PRT_PessoaDTO)gvUnidadePessoas.GetRow(e.RowHandle);
                        if (pss != null)
                        {
                            using (V2.PortariaVirtual.Consultas.frmFichaPessoa frm = new V2.PortariaVirtual.Consultas.frmFichaPessoa(pss, string.Format("http://{0}:{1}/MobileAPI/User/FileImage/{2}/P?TA=YOUR_APP_TOKEN&TU=YOUR_USER_TOKEN", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, pss.CodigoImagem)))
                            {
                                if (frm.ShowDialog() == DialogResult.Yes)
                                    EfetuaLigacaoBotoes(frm.Tag);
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

        private void gvUnidadePessoas_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Colours rows by registration type: residents green, employees light blue, authorized
        /// people light yellow. Any other type only gets white text on the default background.
        /// </summary>
        private void gvUnidadePessoas_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_PessoaDTO pss = (PRT_PessoaDTO)gvUnidadePessoas.GetRow(e.RowHandle);
                    e.Appearance.ForeColor = Color.Black;
                    // A null row or null TipoCadastro throws here. The catch only writes to debug
                    // output, so a bad row is drawn without showing a message box.
                    switch (pss.TipoCadastro)
                    {
                        case "MORADOR":
                            e.Appearance.BackColor = Color.LightGreen;
                            break;
                        case "FUNCIONARIO":
                            e.Appearance.BackColor = Color.LightBlue;
                            break;
                        case "AUTORIZADO":
                            e.Appearance.BackColor = Color.LightYellow;
                            break;
                        default:
                            e.Appearance.ForeColor = Color.White;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// A left double-click on a vehicle opens its record card, built from the same server-based
        /// image URL pattern with the vehicle's image code. Errors go to debug output only.
        /// </summary>
        private void gvVeiculos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        PRT_VeiculoDTO veiculo = (PRT_VeiculoDTO)gvVeiculos.GetRow(e.RowHandle);
                        if (veiculo != null)
                        {
                            using (V2.PortariaVirtual.Consultas.frmCFichaVeiculo frm = new V2.PortariaVirtual.Consultas.frmCFichaVeiculo( string.Format("http://{0}:{1}/MobileAPI/User/FileImage/{2}/V?TA=YOUR_APP_TOKEN&TU=YOUR_USER_TOKEN", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, veiculo.CodigoImagem) ))
                            {
                                frm.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Write-only: fills the client-contact panel from the given row, and a null value shows an
        /// empty panel. Appending "" turns a null phone value into an empty button caption.
        /// </summary>
        private PRT_InformacaoClienteDTO InfoClienteDTO
        {
            set
            {
                if (value == null) value = new PRT_InformacaoClienteDTO();
                gpcCorpoDiretivo.Text = "DADOS DO " + value.Funcao;
                lbliNome.Text = value.Nome;
                lbliEmail.Text = value.Email; lbliFuncao.Text = value.Funcao;
                btniTelefone1.Text = value.TelefoneUm + "";
                btniTelefone2.Text = value.TelefoneDois + "";
                btniCelular1.Text = value.CelularUm + "";
                btniCelular2.Text = value.CelularDois + "";
                // Each day checkbox tests for a substring of the days text. For example, "SEG,QUA"
                // checks only ickFuncionarioSegunda and ickFuncionarioQuarta, and an empty string
                // leaves every box unchecked.
                if (value.DiasDaSemanaQueTrabalha == null) value.DiasDaSemanaQueTrabalha = "";
                ickFuncionarioSegunda.Checked = value.DiasDaSemanaQueTrabalha.Contains("SEG");
                ickFuncionarioTerca.Checked = value.DiasDaSemanaQueTrabalha.Contains("TER");
                ickFuncionarioQuarta.Checked = value.DiasDaSemanaQueTrabalha.Contains("QUA");
                ickFuncionarioQuinta.Checked = value.DiasDaSemanaQueTrabalha.Contains("QUI");
                ickFuncionarioSexta.Checked = value.DiasDaSemanaQueTrabalha.Contains("SEX");
                ickFuncionarioSabado.Checked = value.DiasDaSemanaQueTrabalha.Contains("SAB");
                ickFuncionarioDomingo.Checked = value.DiasDaSemanaQueTrabalha.Contains("DOM");
                ickFuncionarioFeriado.Checked = value.DiasDaSemanaQueTrabalha.Contains("FER");
                lbliPeriodo.Text = value.PeriodoDeTrabalho;
                ickTemAcesso.Checked = value.TemAcessoLiberado;
                ickPermiteEntrada3.Checked = value.PermiteEntradaTerceiro;
                itxtObs.Text = value.Observacao;
            }
        }

        /// <summary>
        /// A focus change and a row click both push the chosen contact row into InfoClienteDTO. A
        /// negative handle clears the panel.
        /// </summary>
        private void gvInformacoesCliente_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (e.FocusedRowHandle >= 0)
                    InfoClienteDTO = (PRT_InformacaoClienteDTO)gvInformacoesCliente.GetFocusedRow();
                else
                    InfoClienteDTO = null;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void gvInformacoesCliente_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                    InfoClienteDTO = (PRT_InformacaoClienteDTO)gvInformacoesCliente.GetRow(e.RowHandle);
                else
                    InfoClienteDTO = null;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Reloads the visits grid for a client. It first empties the three visitor lookup lists,
        /// and with a client code of 0 or less it stops there, leaving the grid's data untouched.
        /// </summary>
        private void SetVisitas(int pCodigoCliente)
        {
            try
            {
                repositoryItemVisitanteNDoc.Items.Clear();
                repositoryItemVisitanteNome.Items.Clear();
                repositoryItemVisitanteTipoDoc.Items.Clear();
                if (pCodigoCliente > 0)
                {
                    var lst = _negocios.RetornaListaVisitas(pCodigoCliente);
                    if (lst != null && lst.Count > 0)
                    {
                        // Visitors are fetched once for the distinct visitor codes of the visits,
                        // so a visitor who appears in many visits is loaded only once.
                        var vis = _negocios.RetornaListaVisitante(lst.Select(s => s.CodigoVisitante).Distinct().ToArray());
                        if (vis != null && vis.Count > 0)
                        {
                            // The three lists hold the same visitors keyed by visitor code,
                            // showing the document number, the name and the document type.
                            repositoryItemVisitanteNDoc.Items.AddRange(vis.Select(s => new DevExpress.XtraEditors.Controls.CheckedListBoxItem(s.Codigo, s.Documento)).ToArray());
                            repositoryItemVisitanteNome.Items.AddRange(vis.Select(s => new DevExpress.XtraEditors.Controls.CheckedListBoxItem(s.Codigo, s.NomeVisitante)).ToArray());
                            repositoryItemVisitanteTipoDoc.Items.AddRange(vis.Select(s => new DevExpress.XtraEditors.Controls.CheckedListBoxItem(s.Codigo, s.TipoDocumento)).ToArray());
                        }
                    }
                    // The binding source is cleared, rebound to the new list and reset, so the
                    // grid shows the new rows. Columns are then refitted to the loaded content.
                    BSVisitasDTO.Clear();
                    BSVisitasDTO.DataSource = lst;
                    BSVisitasDTO.ResetBindings(false);
                    gvVisitas.BestFitColumns();
                    // The tab shows the alert icon only while the client has at least one visit.
                    xtpVisitas.Image = lst != null && lst.Count > 0 ? Resources.alert_g : null;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Runs the same handler as the close button, with the same sender and arguments. Any
        /// exception only goes to debug output.
        /// </summary>
        private void btnProrrogarEvento_Click(object sender, EventArgs e)
        {
            try
            {
                btnFechar_Click(sender, e);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// All labels, the photo and the extend and check-out buttons are reset first, so nothing
        /// stale stays when no row is focused or the row is null.
        /// </summary>
        private void gvVisitas_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            lblLinhaUm.Text = "";
            lblLinhaDois.Text = "";
            lblLinhaTres.Text = "";
            vapbxFoto.Image = null;
            btnProrrogarVisita30Minutos.Enabled = false;
            btnProrrogarVisita1Hora.Enabled = false;
            btnProrrogarVisita3Horas.Enabled = false;
            btnProrrogarVisita6Horas.Enabled = false;
            btnProrrogarVisita9Horas.Enabled = false;
            btnProrrogarVisita12Horas.Enabled = false;
            btnDarBaixaVisita.Enabled = false;
            if (e.FocusedRowHandle >= 0)
            {
                PRT_VisitaDTO visita = (PRT_VisitaDTO)gvVisitas.GetRow(e.FocusedRowHandle);
                if (visita != null)
                {
                    // Dates are shown as day/month/year with 24-hour time, e.g. 05/03/2024
                    // 14:07:09.
                    lblLinhaUm.Text = "Local da visita: " + visita.NumeroApartamento + " - Data da visita: " + visita.DataHoraVisita.ToString("dd/MM/yyyy HH:mm:ss");
                    // The visitor is fetched from the data layer on every focus change. Without a
                    // visitor record, the second line stays blank and no photo is loaded.
                    PRT_VisitanteDTO vis = _negocios.RetornaVisitantePorCodigo(visita.CodigoVisitante);
                    if (vis != null)
                    {
                        lblLinhaDois.Text = vis.TipoVisitante + ": " + vis.NomeVisitante + " - " + vis.TipoDocumento + ": " + vis.Documento;
                        // An image code of 0 or less means there is no photo to load.
                        if (vis.CodigoImagem > 0)
                        {
                            vapbxFoto.Image = _negocios.RetornaImagePorCodigo(vis.CodigoImagem);
                        }
                    }
                    lblLinhaTres.Text = "Data e hora expiração: " + visita.DataHoraExpiracao.ToString("dd/MM/yyyy HH:mm:ss");

                    // The extend buttons and the check-out button are enabled only once a real
                    // visit row is shown.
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
    }
}
