/*
 * Part of the main form that handles package deliveries, other visitors, unit residents and
 * vehicles, and the client's board contacts. Editor controls are read into DTOs, which go to the
 * business layer _negocios to be saved or deleted, and most handlers show and log any exception.
 * On the CondiLocker path the open-door button keeps the released door in lockerPortaAberta, and
 * ebtnAdicionar_Click reads it back when it registers the delivery. The Outro property moves data
 * both ways between the visitor editors and a DTO, and TempOutro carries it as JSON. The grid
 * handlers filter the people and vehicle grids and fill the detail panels.
 */
using Rennerio.Framework.NORRIREN;
using Rennerio.Framework.NORRIREN.Classes;
using Rennerio.Classes.Base;
using DevExpress.XtraBars.Docking2010;
using Emgu.CV;
using Rennerio.View.Monitoramento.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using System.Diagnostics;
using Rennerio.Negocios.Base;
using DevExpress.Utils.Drawing;
using System.Data.SqlTypes;
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.Remoting.Messaging;
using Microsoft.Win32;
using Rennerio.Negocios.Processador;
using Rennerio.Integracoes.MeuCondominioWeb;
using Rennerio.Integracoes.MeuCondominioWeb.Classes;
using System.Linq.Expressions;
using Newtonsoft.Json;
using RestSharp;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {

        #region Encomendas
        /// <summary>
        /// Builds a new package record on each read. By default there is no door (0), the type is
        /// "NÃO DECLARADO" and Entregue is true. When a smart-locker door is selected, that door's
        /// code and size replace these and Entregue becomes false. The apartment comes from
        /// Entregador.Local and the description from its company name, so Entregador must not be
        /// null when this property is read.
        /// </summary>
        public APT_EncomendaDTO Encomenda
        {
            get
            {
                APT_EncomendaDTO ret = new APT_EncomendaDTO();

                // One database time read feeds both the expected and the received timestamps, so
                // the two are always equal. The withdrawal time starts at the minimum date.
                DateTime dh = _negocios.DataHoraBanco();

                ret.Codigo = 0;
                ret.CodigoCliente = EventoSelecionado.CodigoCliente;
                ret.DataHoraPrevistaEntrega = dh;
                ret.DataHoraRecebido = dh;
                ret.DataHoraRetirada = UtilClasses.DataHoraMinima;
                ret.Entregue = true;

                ret.CodigoPorta = 0;
                ret.TipoEncomenda = "NÃO DECLARADO";

                // EditValue is checked before GetSelectedDataRow, and the cast assumes that the
                // lookup's rows are PRT_PortasArmarioInteligenteDTO.
                if (luePortasArmarioInteligente.EditValue != null)
                {
                    PRT_PortasArmarioInteligenteDTO porta = (PRT_PortasArmarioInteligenteDTO)luePortasArmarioInteligente.GetSelectedDataRow();
                    if (porta != null)
                    {
                        ret.CodigoPorta = porta.Codigo;
                        ret.TipoEncomenda = porta.Tamanho;
                        // A package placed in a locker door is recorded as still waiting for
                        // pickup. Without a door it is recorded as already handed over.
                        ret.Entregue = false;
                    }
                }

                ret.NumeroApartamento = Entregador.Local;
                ret.DescricaoEncomenda = Entregador.NomeEmpresa;

                // For example, Entregador.Local "CONDOMINIO" is stored as apartment "COND", while
                // "101" is stored unchanged.
                if (Entregador.Local == "CONDOMINIO")
                    ret.NumeroApartamento = "COND";

                return ret;
            }
        }
        #endregion

        #region Entregas

        /// <summary>
        /// The company registration dialog opens modally. SetEmpresas and SetPortaArmario then run
        /// after it closes, whatever the dialog result.
        /// </summary>
        private void btneEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                using (Administrador.Cadastros.frmEmpresas f = new Administrador.Cadastros.frmEmpresas())
                {
                    f.ShowDialog();
                }


                SetEmpresas();
                SetPortaArmario();


            }
            catch (Exception ex)
            {
                // The error is shown and logged and is not rethrown, so the form stays open.
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }



        /// <summary>
        /// Opens a locker door through one of two providers: the CondiLocker client when
        /// condiLocker is set, otherwise the Norriren locker linked to the selected event's
        /// client.
        /// </summary>
        private void btnAbrirArmarioNorriren_Click(object sender, EventArgs e)
        {
            if (condiLocker)
            {
                // The locker's QRToken and the size text picked in cbxTamanhoDisponiveis are sent,
                // and the response data becomes the door that the delivery uses later.
                RestResponse<LockerPorta> porta = condiLockerClient.LiberaPorta(locker.QRToken, cbxTamanhoDisponiveis.Text);
                // On a null or unsuccessful response only a message appears, and lockerPortaAberta
                // keeps whatever value it held before.
                if (porta != null && porta.IsSuccessful)
                {
                    lockerPortaAberta = porta.Data;
                    XtraMessageBox.Show($"A porta de numero {lockerPortaAberta.NumeroPorta} foi aberta!");
                }
                else
                {
                    XtraMessageBox.Show("Não foi possivel abrir a porta!", "Atenção");
                }

                
            }
            else
            {

                // With no event selected, armario stays null and the "could not locate" message is
                // shown.
                PRO_ArmarioInteligenteDTO armario = null;

                if (EventoSelecionado != null)
                    armario = _negocios.RetornaArmarioPorCodigoCliente(EventoSelecionado.CodigoCliente);


                if (armario != null)
                {

                    // The flow continues only when the size dialog closes with OK. Any other
                    // result leaves the locker untouched.
                    using (PortariaVirtual.Consultas.frmCTamanhosDisponiveisNorriren f = new PortariaVirtual.Consultas.frmCTamanhosDisponiveisNorriren(armario))
                    {
                        f.ShowDialog();

                        if (f.DialogResult == DialogResult.OK)
                        {
                            UtilNorriren.RespostaReqNorriren resposta;
                            UtilNorriren.Tamanho tamanhoSelecionado = f.TamanhoSelecionado;
                            // CriarEntrega, ConfirmarEntrega and CancelarEntrega all run on this
                            // one instance, which is disposed when the using block ends.
                            using (NorrirenArmario bi = new NorrirenArmario(armario))
                            {


                                // Status 1 means the door opened. Any other status just shows the
                                // returned message.
                                resposta = bi.CriarEntrega(EventoSelecionado.NumeroApartamento, tamanhoSelecionado.id_tamanho_compartimento);

                                if (resposta.status == 1)
                                {
                                    // The operator answers after the door opens. Yes goes to the
                                    // confirm loop and No goes to the cancel loop.
                                    DialogResult result = XtraMessageBox.Show($"O ARMARIO FOI ABERTO! \n\n\nCONFIRMA A ENTREGA? \n\n", "Atenção", MessageBoxButtons.YesNo);

                                    if (result == DialogResult.Yes)
                                    {
                                        if (result == DialogResult.Yes)
                                        {

                                            // ConfirmarEntrega is retried while it returns status
                                            // 0, and each failure shows its message. The loop ends
                                            // on the first non-zero status or after 10 failures.
                                            // For example, ten responses with status 0 take
                                            // tentativas to 10 and end the loop with the last
                                            // failure still held in resposta.
                                            bool Confirmado = false;
                                            int tentativas = 0;
                                            while (!Confirmado)
                                            {
                                                resposta = bi.ConfirmarEntrega();
                                                if (resposta.status == 0)
                                                {
                                                    XtraMessageBox.Show(resposta.mensagem);

                                                    tentativas++;
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show(resposta.mensagem);
                                                    Confirmado = true;
                                                }

                                                if (tentativas >= 10)
                                                    Confirmado = true;
                                            }
                                            // The final result goes only to debug output. Nothing
                                            // about the confirmation is saved here.
                                            Debug.Print(resposta.status + " - " + resposta.mensagem);


                                        }
                                    }
                                    else
                                    {

                                        // The operator is asked to close the door before
                                        // cancelling, because the locker refuses to cancel while
                                        // the door is open.
                                        XtraMessageBox.Show("CONFIRME QUE A PORTA FOI FECHADA!", "ATENÇÃO");

                                        // Works like the confirm loop but stops after 5 failures.
                                        // Each failure message is modal, so every retry waits for
                                        // the operator, which gives time to close the door. A
                                        // message containing "porta aberta" is replaced by a fixed
                                        // explanation.
                                        bool Cancelado = false;
                                        int tentativas = 0;
                                        while (!Cancelado)
                                        {
                                            resposta = bi.CancelarEntrega();
                                            if (resposta.status == 0)
                                            {
                                                if (resposta.mensagem.Contains("porta aberta"))
                                                    XtraMessageBox.Show("A Entrega não pode ser cancelada com a porta aberta!");
                                                else
                                                    XtraMessageBox.Show(resposta.mensagem);

                                                tentativas++;
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show(resposta.mensagem);
                                                Cancelado = true;
                                            }

                                            if (tentativas >= 5)
                                                Cancelado = true;
                                        }
                                        Debug.Print(resposta.status + " - " + resposta.mensagem);
                                    }
                                }
                                else
                                    XtraMessageBox.Show(resposta.mensagem, "ATENÇÃO");

                            }
                        }
                    }


                }
                else
                    XtraMessageBox.Show("Não foi possivel Localizar o Armario!", "Atenção");

            }
        }

        /// <summary>
        /// Records the current delivery person for the selected event. On the CondiLocker path with
        /// a unit destination, the unit and its residents are sent to CondiLocker first and, when a
        /// locker is set, the delivery is registered there. After that the person and any package
        /// are saved locally, the editors are cleared and the screen returns to the self-service
        /// page.
        /// </summary>
        private void ebtnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when no delivery person is loaded.
                if (Entregador != null)
                {
                    if (condiLocker && Entregador.Local != "CONDOMINIO")
                    {
                        var apartamento = eluDestino.GetSelectedDataRow();
                        // When the selected destination row is not a PRT_ApartamentoDTO, for
                        // example when nothing is selected, the CondiLocker step is skipped and
                        // only the local save runs.
                        if (apartamento is PRT_ApartamentoDTO apto)
                        {
                            // The unit and resident sync calls run before the delivery so that
                            // CondiLocker knows the unit. Their results are not checked.
                            condiLockerClient.UnidadesSalvarLista(EventoSelecionado.CodigoCliente, new IntegracaoUnidadeRequest(apto));

                            List<PRT_ResidenteDTO> residentes = _negocios.RetornaResidentesPorClienteApartamento(EventoSelecionado.CodigoCliente, apto.NumeroApartamento);
                            // Each resident becomes one IntegracaoPessoaMoradorRequest, and the
                            // list is sent under the unit's IDUnidade.
                            if (residentes != null)
                                condiLockerClient.MoradoresSalvarLista(EventoSelecionado.CodigoCliente, apto.IDUnidade, residentes.Select(i => new IntegracaoPessoaMoradorRequest(i)).ToList());

                            if (locker != null)
                            {
                                EntregaRequest entregaRequest = new EntregaRequest();

                                entregaRequest.TokenLocker = locker.QRToken;
                                entregaRequest.CodigoBloco = apto.CodigoBloco;
                                entregaRequest.CodigoUnidade = apto.IDUnidade;
                                entregaRequest.NomeEmpresa = Entregador.NomeEmpresa;
                                // Takes the door opened earlier in btnAbrirArmarioNorriren_Click,
                                // so the door has to be opened before this is pressed.
                                entregaRequest.CodigoPorta = lockerPortaAberta.Codigo;

                                RestResponse response = condiLockerClient.RealizarEntrega(entregaRequest);
                                // The early return skips the local save and keeps the current
                                // entries, so the operator can try again.
                                if (response == null || !response.IsSuccessful)
                                {
                                    XtraMessageBox.Show("Não foi possivel realizar a entrega!", "Atenção");
                                    return;
                                }
                            }

                        }
                    }

                    _negocios.SalvarOuAtualizarAtendido(Entregador, EventoSelecionado);
                    // A package is saved only when a locker door is selected. The Encomenda getter
                    // reads Entregador, so this has to run before Entregador is cleared below.
                    if (luePortasArmarioInteligente.EditValue != null)
                        _negocios.SalvarEncomenda((PRT_PortasArmarioInteligenteDTO)luePortasArmarioInteligente.GetSelectedDataRow(), Encomenda);
                    Entregador = null;
                    SetVisitanteListEvent();
                    nfPrincipal.SelectedPage = npAutoAtendimento;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Only clears the delivery editors. Nothing is saved or deleted.
        /// </summary>
        private void ebtnLimpar_Click(object sender, EventArgs e)
        {
            Entregador = null;
        }

        /// <summary>
        /// The current delivery person is deleted through _negocios, then the editors are cleared
        /// and the visitor list is reloaded.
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
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }
        #endregion

        #region Outros

        /// <summary>
        /// Returns null when the name and the notes are both blank after trimming. Otherwise it
        /// reuses _outro, or creates one, so a record loaded through the setter keeps its Codigo.
        /// Each read refreshes the event reference, the type "EVENTO", a database timestamp and the
        /// default visitor type.
        /// </summary>
        public Classes.PRT_VisitanteDTO Outro
        {
            get
            {
                if (motxtNome.Text.Trim().Length > 0 || motxtObservacoes.Text.Trim().Length > 0)
                {
                    if (_outro == null)
                        _outro = new Classes.PRT_VisitanteDTO();

                    _outro.CodigoReferencia = EventoSelecionado.CodigoEvento;
                    _outro.TipoReferencia = "EVENTO";
                    _outro.DataHora = _negocios.DataHoraBanco();
                    _outro.TipoVisitante = "MORADOR OU OUTROS";
                    _outro.NomeVisitante = motxtNome.Text.Trim();
                    _outro.Observacao = motxtObservacoes.Text.Trim();

                    // When a registered person is selected in the name lookup, the visitor type
                    // becomes that person's TipoCadastro in upper case.
                    if(motxtNome.EditValue != null)
                    {
                        PRT_PessoaDTO pf = (PRT_PessoaDTO)motxtNome.GetSelectedDataRow();
                        if(pf != null)
                        {
                            _outro.TipoVisitante = pf.TipoCadastro.ToUpper();
                            _outro.Local = pf.Unidade;
                        }
                    }
                    // This runs whether or not a person was selected, so Local always ends up
                    // holding the destination editor's text.
                    _outro.Local = moluDestino.Text;

                    return _outro;
                }
                else
                    return null;

            }
            // Shows a record in the editors and treats null as an empty DTO, so the editors clear.
            // A Codigo above 0 switches the button to "ATUALIZAR" and enables delete. For example,
            // null gives Codigo 0, the label "ADICIONAR" and delete disabled.
            set
            {
                // _outro keeps the raw value, including null, so the next getter read after a null
                // starts from a new DTO.
                _outro = value;

                if (value == null)
                    value = new Classes.PRT_VisitanteDTO();

                // A non-empty name is set as both Text and EditValue. An empty name only clears
                // EditValue.
                if (value.NomeVisitante != null && value.NomeVisitante.Length > 0)
                {
                    motxtNome.Text = value.NomeVisitante;
                    motxtNome.EditValue = value.NomeVisitante;
                }
                else
                    motxtNome.EditValue = null;

                motxtObservacoes.Text = value.Observacao;
                moluDestino.EditValue = value.Local;
                mobtnAdicionar.Text = value.Codigo > 0 ? "ATUALIZAR" : "ADICIONAR";
                mobtnExcluir.Enabled = value.Codigo > 0;

            }
        }

        /// <summary>
        /// Holds the Outro record as JSON text. The getter returns an empty string when Outro is
        /// null. The setter turns null or empty text into Outro = null and otherwise deserializes
        /// the text and loads it into the editors.
        /// </summary>
        public string TempOutro
        {
            get
            {
                if (Outro != null)
                    return JsonConvert.SerializeObject(Outro);
                else
                    return "";
            }
            set
            {
                if (value != null && value.Length > 0)
                    Outro = JsonConvert.DeserializeObject<Classes.PRT_VisitanteDTO>(value);
                else
                    Outro = null;
            }
        }

        /// <summary>
        /// Outro is read twice here, and each read runs the full getter again, including a new
        /// database time call. The save passes null as its second argument.
        /// </summary>
        private void mobtnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Outro != null)
                {
                    _negocios.SalvarOuAtualizarAtendido(Outro, null, EventoSelecionado);
                    Outro = null;
                    SetVisitanteListEvent();
                    nfPrincipal.SelectedPage = npAutoAtendimento;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Only clears the visitor editors through the Outro setter.
        /// </summary>
        private void mobtnLimpar_Click(object sender, EventArgs e)
        {
            Outro = null;
        }

        /// <summary>
        /// Refreshes the photo whenever the name changes. The image code comes from the selected
        /// person and is 0 when there is none. The image address is built from the server host and
        /// Web API port parameters.
        /// </summary>
        private void motxtNome_EditValueChanged(object sender, EventArgs e)
        {
            int codigoImagem = 0;

            if (motxtNome.EditValue != null)
            {
                PRT_PessoaDTO pf = (PRT_PessoaDTO)motxtNome.GetSelectedDataRow();
                if (pf != null)
                    codigoImagem = pf.CodigoImagem;
            }

            mpbxImagem.ImageLocation = string.Format("http://{0}:{1}/WebAPI/User/FileImage/{2}/P", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, codigoImagem);
            mpbxImagem.Refresh();
        }

        /// <summary>
        /// The operator picks a camera for the event's client, and a real-time recognition window
        /// opens on that camera's RTSP address. When it closes with OK, the recognized name is
        /// copied into the name editor.
        /// </summary>
        private void mbtnReconhecimentoFacial_Click(object sender, EventArgs e)
        {
            try
            {
                using (Processador.Consultas.frmCCameraRTSP fc = new Processador.Consultas.frmCCameraRTSP(EventoSelecionado.CodigoCliente))
                {
                    if (fc.ShowDialog() == DialogResult.OK)
                    {
                        if (fc.CameraSelecionada != null)
                        {
                            using (Componentes.frmReconhecimentoFacialRealTime fr = new Componentes.frmReconhecimentoFacialRealTime(fc.CameraSelecionada.EnderecoRTSP, EventoSelecionado.CodigoCliente))
                            {

                                if (fr.ShowDialog() == DialogResult.OK)
                                {
                                    motxtNome.Text = fr.pessoaNaPorta.Nome;
                                    // The marker is stored in the notes editor's Tag, not its
                                    // Text, so the Outro getter does not copy it into Observacao.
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
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Deletes the record built from the current editor contents, then clears the editors and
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
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        #endregion

        #region Moradores e Unidades

        /// <summary>
        /// Clicking a row and focusing a row both lead to SetUnidade. Negative row handles, which
        /// the grid uses for non-data rows, are ignored.
        /// </summary>
        private void gvUnidades_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                PRT_ApartamentoDTO ap = (PRT_ApartamentoDTO)gvUnidades.GetRow(e.RowHandle);
                SetUnidade(ap);
            }
        }

        private void gvUnidades_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
            {
                PRT_ApartamentoDTO ap = (PRT_ApartamentoDTO)gvUnidades.GetRow(e.FocusedRowHandle);
                SetUnidade(ap);
            }
        }

        /// <summary>
        /// Filters the people and vehicle grids to the given unit and fills the unit panel. For
        /// example, unit "101" filters both grids to rows equal to "101", while "CONDOMINIO" clears
        /// the filters so every row shows. A null unit leaves the filters as they are and shows an
        /// empty DTO.
        /// </summary>
        private void SetUnidade(PRT_ApartamentoDTO pUnidade)
        {
            if (pUnidade != null)
            {
                if (pUnidade.NumeroApartamento != "CONDOMINIO")
                {
                    gvUnidadePessoas.SetAutoFilterValue(colUnidade, pUnidade.NumeroApartamento, AutoFilterCondition.Equals);
                    gvVeiculos.SetAutoFilterValue(colNumeroApartamento4, pUnidade.NumeroApartamento, AutoFilterCondition.Equals);
                }
                else
                {
                    gvUnidadePessoas.ClearColumnsFilter();
                    gvVeiculos.ClearColumnsFilter();
                }
            }

            if (pUnidade == null)
                pUnidade = new Classes.PRT_ApartamentoDTO();

            gpcUnidade.Text = "DADOS DA UNIDADE " + pUnidade.NumeroApartamento.ToUpper();
            txtApSenhaDeltaOmega.Text = pUnidade.SenhaDeltaOmega;
            txtApContraSenha.Text = pUnidade.ContraSenhaDeltaOmega;
            txtApObservacoes.Text = pUnidade.Observacao;
        }

        /// <summary>
        /// Opens the person's record card on a left double-click. If the card returns Yes, its Tag
        /// is passed to EfetuaLigacaoBotoes.
        /// </summary>
        private void gvUnidadePessoas_RowClick(object sender, RowClickEventArgs e)
        {


            try
            {

                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        PRT_PessoaDTO p = (PRT_PessoaDTO)gvUnidadePessoas.GetRow(e.RowHandle);

                        if (p != null)
                        {

                            // This runs before the card opens. Any exception it throws is caught
                            // below, shown and logged, and the card does not open.
                            _negocios.VerificarBloqueioLGPD(false);

                            using (PortariaVirtual.Consultas.frmFichaPessoa f = new PortariaVirtual.Consultas.frmFichaPessoa(p, string.Format("http://{0}:{1}/WebAPI/User/FileImage/{2}/P", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, p.CodigoImagem)))
                            {
                                if (f.ShowDialog() == DialogResult.Yes)
                                    EfetuaLigacaoBotoes(f.Tag);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        private void gvUnidadePessoas_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// Colors each person row by TipoCadastro: MORADOR is green, FUNCIONARIO blue and
        /// AUTORIZADO yellow. Errors go only to debug output and the log, without a message box,
        /// because this handler runs every time a row is drawn.
        /// </summary>
        private void gvUnidadePessoas_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_PessoaDTO p = (PRT_PessoaDTO)gvUnidadePessoas.GetRow(e.RowHandle);

                    e.Appearance.ForeColor = Color.Black;

                    // A null TipoCadastro falls to the default branch, because a string switch on
                    // null matches no case label.
                    switch (p.TipoCadastro)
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
                            // Other types keep the default background and get white text instead
                            // of black.
                            e.Appearance.ForeColor = Color.White;
                            break;
                    }


                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }

        }

        /// <summary>
        /// On a left double-click the vehicle's image opens in a window, using the same server
        /// address pattern as the person photos with the image code of the clicked vehicle.
        /// </summary>
        private void gvVeiculos_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {

                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        PRT_VeiculoDTO v = (PRT_VeiculoDTO)gvVeiculos.GetRow(e.RowHandle);

                        if (v != null)
                        {
                            using (PortariaVirtual.Consultas.frmCFichaVeiculo f = new PortariaVirtual.Consultas.frmCFichaVeiculo(string.Format("http://{0}:{1}/WebAPI/User/FileImage/{2}/V", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, v.CodigoImagem)))
                                f.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }


        }
        #endregion

        #region Corpo Diretivo
        /// <summary>
        /// These fields hold the notes editor's original font and colors, saved on the first
        /// highlight, so later records without a highlight can restore them.
        /// </summary>
        private Font fonteObsOriginal;
        private Font fonteObsDestaque;
        private Color corTextoObsOriginal;
        private Color corFundoObsOriginal;

        /// <summary>
        /// Write-only property that fills the board contact panel. Null is replaced by an empty DTO
        /// so the panel clears. Each phone value is joined to an empty string, which turns a null
        /// into empty text.
        /// </summary>
        private Classes.PRT_InformacaoClienteDTO InfoClienteDTO
        {
            set
            {
                if (value == null)
                    value = new Classes.PRT_InformacaoClienteDTO();

                gpcCorpoDiretivo.Text = "DADOS DO " + value.Funcao;
                lbliNome.Text = value.Nome;
                lbliEmail.Text = value.Email;
                lbliFuncao.Text = value.Funcao;
                btniTelefone1.Text = "" + value.TelefoneUm;
                btniTelefone2.Text = "" + value.TelefoneDois;
                btniCelular1.Text = "" + value.CelularUm;
                btniCelular2.Text = "" + value.CelularDois;

                // Null becomes an empty string so that Contains can run. Each box is checked when
                // its three-letter code appears anywhere in the text, so "SEG,QUA,SEX" checks
                // exactly the SEG, QUA and SEX boxes.
                if (value.DiasDaSemanaQueTrabalha == null)
                    value.DiasDaSemanaQueTrabalha = "";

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

                // The highlight is turned on here. Picking a contact without it later restores
                // the style from before the first highlight.
                if (value.DestacarObservacao)
                {
                    // A non-null fonteObsDestaque shows that the original style has already been
                    // saved. The bold font is created once and reused for later highlights.
                    if (fonteObsDestaque == null)
                    {
                        fonteObsOriginal = itxtObs.Font;
                        corTextoObsOriginal = itxtObs.ForeColor;
                        corFundoObsOriginal = itxtObs.BackColor;
                        fonteObsDestaque = new Font(itxtObs.Font, FontStyle.Bold);
                    }
                    itxtObs.ForeColor = Color.Red;
                    itxtObs.Font = fonteObsDestaque;
                    itxtObs.BackColor = Color.White;
                }
                else if (fonteObsDestaque != null)
                {
                    itxtObs.ForeColor = corTextoObsOriginal;
                    itxtObs.Font = fonteObsOriginal;
                    itxtObs.BackColor = corFundoObsOriginal;
                }
            }
        }

        /// <summary>
        /// A focus change on a data row loads that contact into the panel, and a negative handle
        /// clears the panel.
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
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        private void gvInformacoesCliente_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // A click gives the same result as a focus change but reads the clicked row by its
                // handle.
                if (e.RowHandle >= 0)
                    InfoClienteDTO = (PRT_InformacaoClienteDTO)gvInformacoesCliente.GetRow(e.RowHandle);
                else
                    InfoClienteDTO = null;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }
        #endregion
    }

}
