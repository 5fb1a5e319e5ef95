/*
 * Drives the main attendance screen's top menu, the action buttons for the selected event, the
 * message panel, and the flow that closes an event. Most handlers check EventoSelecionado, open a
 * modal dialog keyed by its client code, and then refresh part of the screen. Exceptions are
 * printed, logged through _negocios.GravarLogErro, and in most handlers also shown in a message
 * box. Closing an event takes one of three paths: by contact ID (E140, V110, R100), by attendance
 * page, or through a generic category dialog. Each path builds a log text, calls FecharEvento and
 * clears the selection on success. Shortcuts in the log text box append fixed phrases, and Ctrl+S
 * runs the close handler with the text box as sender.
 */
#region

using Rennerio.Classes;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.WindowsForms.V2.Administrador.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        #region Outros eventos

        /// <summary>
        /// Opens an existing message for editing on a left double-click. Negative row handles,
        /// which are group or header rows in the grid, are ignored, and a single click does
        /// nothing.
        /// </summary>
        private void gvRecados_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle < 0) return;
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    var Recado = (PRT_RecadoDTO)gvRecados.GetRow(e.RowHandle);
                    if (Recado != null)
                    {
                        // The emFoco flag is cleared while the modal message dialog is open and
                        // set back once it closes.
                        emFoco = false;
                        using (frmRecado frm = new frmRecado(Recado.CodigoCliente, Recado))
                            frm.ShowDialog();
                        emFoco = true;
                        // Messages are reloaded for the selected event's client, which is not
                        // necessarily the clicked message's CodigoCliente.
                        SetRecados(EventoSelecionado.CodigoCliente);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        /// <summary>
        /// The custom button is matched by its caption text, leading space included, so a changed
        /// caption stops this branch from running.
        /// </summary>
        private void gpcRecados_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Caption == " NOVO RECADO")
            {
                // A new message (null DTO) is only offered when there is a selection with a
                // positive client code. That can be a real event or the client-only selection made
                // by the client search.
                if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                {
                    using (frmRecado frm = new frmRecado(EventoSelecionado.CodigoCliente, null))
                        frm.ShowDialog();
                    SetRecados(EventoSelecionado.CodigoCliente);
                }
            }
        }

        #endregion

        #region BARRA DE MENU SUPERIOR

        /// <summary>
        /// Turns the customer chosen in the search dialog into a client-only EventoPV with
        /// CodigoEvento 0 and StatusEvento "B", so the screen can show client data without a real
        /// event. The dialog's filter argument is 1 when a desk (Mesa) exists and has
        /// FiltraClientes set, otherwise 0.
        /// </summary>
        private void tsmBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                emFoco = false;
                // emFoco stays false for the whole time the search dialog is open.
                using (frmCCliente frmCC = new frmCCliente((_negocios.Mesa != null && _negocios.Mesa.FiltraClientes) ? 1 : 0))
                {
                    if (frmCC.ShowDialog() == DialogResult.OK)
                    {

                        // Event-only text fields are set to empty strings rather than left null.
                        // The portaria type is tested in order: any TipoDePortaria containing "IN"
                        // becomes " INTEGRAL ", else one containing "COMERCIAL" becomes "
                        // COMERCIAL", and anything else becomes " COMPARTILHADA ". For example,
                        // "COMPARTILHADA" contains neither text and falls through to the last
                        // case. The padding spaces are part of the displayed values.
                        eventoConsulta = new EventoPV
                        {
                            CodigoCliente = frmCC.ClienteSelecionado.Codigo,
                            CodigoEvento = 0,
                            Cor = string.Empty,
                            EventoClienteCodigoNomeFantisia = $"{frmCC.ClienteSelecionado.Codigo} - {frmCC.ClienteSelecionado.NomeFantasia}",
                            EventoClienteContraSenha = "CONTRA SENHA: " + frmCC.ClienteSelecionado.ContraSenhaDeltaOmega,
                            EventoClienteEndereco = frmCC.ClienteSelecionado.Logradouro + " " + frmCC.ClienteSelecionado.Numero + ", " + frmCC.ClienteSelecionado.Bairro + ", " + frmCC.ClienteSelecionado.Cidade + " - " + frmCC.ClienteSelecionado.UF,
                            EventoClienteNomeLayoutDGuard1 = frmCC.ClienteSelecionado.NomeLayoutDGuard,
                            EventoClienteNomeLayoutDGuard2 = frmCC.ClienteSelecionado.NomeLayoutDGuard2,
                            EventoClienteNotas = frmCC.ClienteSelecionado.Notas,
                            EventoClienteObservacao = frmCC.ClienteSelecionado.Observacao,
                            EventoClientePolitica = frmCC.ClienteSelecionado.Politica,
                            EventoClienteTelefonePrincipal1 = frmCC.ClienteSelecionado.TelefoneUm,
                            EventoClienteTelefonePrincipal2 = frmCC.ClienteSelecionado.TelefoneDois,
                            EventoClienteTelefonePrincipal3 = frmCC.ClienteSelecionado.TelefoneTres,
                            EventoClienteTelefonePrincipal4 = frmCC.ClienteSelecionado.TelefoneQuatro,
                            EventoDataHora = "",
                            EventoOBS = "",
                            EventoPlacaLeitor = "",
                            EventoSetorApartamentoResponsavel = "",
                            EventoTipoSerialBateria = "",
                            EventoTitulo = "",
                            infoLOG = "",
                            NumeroApartamento = "",
                            NumeroTelefone = "",
                            Titulo = "",
                            EventoClienteTipoPortaria = (frmCC.ClienteSelecionado.TipoDePortaria.Contains("IN")) ? " INTEGRAL " : (frmCC.ClienteSelecionado.TipoDePortaria.Contains("COMERCIAL")) ? " COMERCIAL" : " COMPARTILHADA ",
                            EventoClienteTipoSaida = (frmCC.ClienteSelecionado.SaidaControlada) ? " CONTROLADA " : " LIVRE ",
                            EventoClienteStatus = frmCC.ClienteSelecionado.Status,
                            ArmarioInteligente = frmCC.ClienteSelecionado.ArmarioInteligente,
                            DesabilitadoMonitoramento = frmCC.ClienteSelecionado.DesabilitadoMonitoramento,
                            EventoImagemCroqui = frmCC.ClienteSelecionado.CodigoImagemCroqui,
                            StatusEvento = "B"
                        };

                        // NaoLigarSaida overrides the controlled/free exit text with "REGISTRADA",
                        // which has no padding, unlike the two default values.
                        if (frmCC.ClienteSelecionado.NaoLigarSaida) eventoConsulta.EventoClienteTipoSaida = "REGISTRADA";

                        // Only a confirmed dialog replaces the selection. Cancelling leaves the
                        // previously selected event in place.
                        EventoSelecionado = eventoConsulta;
                    }

                    frmCC.Dispose();
                }

                // The focus flag is set back whether or not a client was chosen.
                emFoco = true;
            }
            catch (Exception ec)
            {
                Debug.Print(ec.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ec);
                XtraMessageBox.Show(ec.Message);
            }
        }

        /// <summary>
        /// Shows the procedures mural as a modal dialog, passing true to its constructor. Errors
        /// are logged and shown.
        /// </summary>
        private void tsmProcedimentosMural_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmMural frm = new frmMural(true))
                {
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Access is checked by screen name, and the key includes the leading bullet and the accent
        /// exactly as written here. Without permission, a warning is shown and the report menu is
        /// not opened.
        /// </summary>
        private void tsmRelatorios_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_negocios.PermiteAcessoTela("• RELATÓRIOS"))
                {
                    XtraMessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
                }
                else
                {
                    using (frmMenuRelatorio frm = new frmMenuRelatorio())
                    {
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the password change dialog modally. This handler has no error handling of its own.
        /// </summary>
        private void tsmAlterarSenha_Click(object sender, EventArgs e)
        {
            using (frmAlterarSenha fsc = new frmAlterarSenha())
            {
                fsc.ShowDialog();
                fsc.Dispose();
            }
        }

        /// <summary>
        /// While the pause form is open, the softphone line is unregistered and the user status is
        /// recorded as being in a pause. After the form closes, the return is recorded and the line
        /// is registered again. Each step on the line is skipped when there is no softphone
        /// instance.
        /// </summary>
        private void tsmPausa_Click(object sender, EventArgs e)
        {
            using (Componentes.frmEmPausa fla = new Componentes.frmEmPausa())
            {
                if (_softPhone != null) _softPhone.desregistraPhoneLine();
                _negocios.GravarStatusUsuario("ENTROU EM PAUSA");
                fla.ShowDialog();
                _negocios.GravarStatusUsuario("RETORNOU DE PAUSA");
                if (_softPhone != null) _softPhone.registraPhoneLine();
            }
        }

        private void tsmLogoff_Click(object sender, EventArgs e)
        {
            // Declining the confirmation leaves the form open and changes nothing.
            if (XtraMessageBox.Show("Deseja realmente fechar o sistema?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // After Close, the form's DialogResult is set to Cancel, which is the value a
                // caller that used ShowDialog will read.
                Close();
                DialogResult = DialogResult.Cancel;
            }
        }
        #endregion

        /// <summary>
        /// Opens the client dashboard for the selected client. Once the dashboard closes, and while
        /// it is still inside the using block, the LGPD block check runs with false.
        /// </summary>
        private void btnCadastro_Click(object sender, EventArgs e)
        {
            try
            {
                if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                {
                    using (frmDashCliente frm = new frmDashCliente(EventoSelecionado.CodigoCliente))
                    {
                        frm.ShowDialog();
                        _negocios.VerificarBloqueioLGPD(false);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnGerarX12_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a selected event with a positive client code. The client-only selection
                // from the client search qualifies, because only the client code is used.
                if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0) _negocios.GerarEventoX12(_eventoSelecionado.CodigoCliente);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnLigacaoManual_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs only when a client filter is active and the selection is client-only
                // (CodigoEvento 0, as the client search sets it). The new event is created for the
                // filter's client code, not for the selection's.
                if (_codigoClienteFiltro > 0 && EventoSelecionado != null && EventoSelecionado.CodigoEvento == 0)
                {
                    int codEvento = _negocios.GerarEventoL130(_codigoClienteFiltro);
                    // The UI thread waits one second before looking for the returned event code in
                    // listaEventosAtendimento. If the code is not in that list yet, FirstOrDefault
                    // returns null and the selection is cleared.
                    Thread.Sleep(1000);
                    EventoSelecionado = listaEventosAtendimento.Where(w => w.CodigoEvento == codEvento).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnReservasEventos_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the reservations dialog for the selected client. Nothing is refreshed
                // afterwards.
                if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
                {
                    using (frmReserva frm = new frmReserva(EventoSelecionado.CodigoCliente))
                    {
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnMuralCliente_Click(object sender, EventArgs e)
        {

        }

        private void btnArmarios_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected client, and the try block sits inside this guard.
            if (EventoSelecionado != null && EventoSelecionado.CodigoCliente > 0)
            {
                try
                {
                    // Clients without the ArmarioNorriren flag get the package dialog, and the
                    // locker doors are refreshed through SetPortaArmario after it closes. Flagged
                    // clients instead get their locker configuration. When no locker is returned
                    // for the client, nothing is opened.
                    if (!EventoSelecionado.ArmarioNorriren)
                    {
                        using (frmEncomenda frm = new frmEncomenda(EventoSelecionado.CodigoCliente))
                        {
                            frm.ShowDialog();
                            SetPortaArmario();
                        }
                    }
                    else
                    {
                        PRO_ArmarioInteligenteDTO armario = _negocios.RetornaArmarioPorCodigoCliente(EventoSelecionado.CodigoCliente);
                        if (armario != null)
                        {
                            using (frmConfigArmarioNorriren frm = new frmConfigArmarioNorriren(armario))
                            {
                                // The ports tab is selected before ShowDialog, so the
                                // configuration dialog opens already on that page.
                                frm.xtraTabControl1.SelectedTabPage = frm.xtpPortas;
                                frm.ShowDialog();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                    _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Sends the selected event to status "M" using the trimmed log text and the four
        /// attendance strings that SetLogDoEvento stores. It only applies to real events
        /// (CodigoEvento &gt; 0). Errors here are logged but not shown to the user.
        /// </summary>
        private void tmsManutencao_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_negocios.PermiteAcessoTela("MANUTENÇÃO"))
                    XtraMessageBox.Show("Usuário não tem para enviar para manuteção.", "Atenção", MessageBoxButtons.OK);
                else if (EventoSelecionado != null && EventoSelecionado.CodigoEvento > 0)
                    _negocios.AlterarStatusEvento(EventoSelecionado.CodigoEvento, "M", txtLOGEvento.Text.Trim(), VisitanteSTR, PrestadorSTR, TempEntregador, TempOutro, false);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // The confirmation comes before the try block. Answering No returns before any check
            // on the selection.
            if (XtraMessageBox.Show("Deseja realmente fechar esse evento?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.No) return;

            try
            {
                if (EventoSelecionado != null && EventoSelecionado.CodigoEvento > 0)
                {
                    int codEvento = EventoSelecionado.CodigoEvento;
                    string razaoSocial = EventoSelecionado.EventoClienteCodigoNomeFantisia;
                    string eventoClienteTitulo = EventoSelecionado.EventoTitulo;

                    // On the log page an empty log blocks the close. On other pages the log text
                    // is not required.
                    if (nfPrincipal.SelectedPage == npLog && txtLOGEvento.Text.Trim().Length == 0)
                    {
                        XtraMessageBox.Show("Antes de fechar o evento preencha o LOG.", "Atenção");
                        return;
                    }

                    // On any page other than the log page, entries still typed in the visitor,
                    // provider, deliverer and other forms are committed through their Add handlers
                    // before the close. That lets them show up in the attended list read further
                    // down.
                    if (nfPrincipal.SelectedPage != npLog)
                    {
                        // A toten control's two values are copied into the form when at least one
                        // of them is not the "SELECIONE" placeholder. For example, a chosen
                        // "liberado por" with a placeholder observation is still copied.
                        if (Prestador != null && (!totenPrestador1.luPLibradoPor.Contains("SELECIONE") || !totenPrestador1.luPObservacoes.Contains("SELECIONE")))
                        {
                            ptxtLiberadoPor.EditValue = totenPrestador1.luPLibradoPor;
                            vluObservacoesPrestador.EditValue = totenPrestador1.luPObservacoes;
                        }
                        if (Entregador != null && (!totenEntregador1.luELibradoPor.Contains("SELECIONE") || !totenEntregador1.luEObservacao.Contains("SELECIONE")))
                        {
                            etxtLiberadoPor.EditValue = totenEntregador1.luELibradoPor;
                            evluObservacoes.EditValue = totenEntregador1.luEObservacao;
                        }
                        if (Visitante != null && (!totenVisitante1.luVLiberadoPor.Contains("SELECIONE") || !totenVisitante1.luVObservacoes.Contains("SELECIONE")))
                        {
                            vluObservacoes.EditValue = totenVisitante1.luVObservacoes;
                            vtxtLiberadoPor.EditValue = totenVisitante1.luVLiberadoPor;
                        }

                        // The Add handler runs when a name is typed or a real observation is
                        // chosen. For the deliverer, a non-null origin counts as input, and for
                        // the other form a name that is not the placeholder, or any observation
                        // text, counts.
                        if (Visitante != null && (vtxtNomeVisitante.Text.Trim().Length > 0 || (vluObservacoes.Text.Trim().Length > 0 && !vluObservacoes.Text.Contains("SELECIONE"))))
                            vbtnAdicionar_Click(sender, e);
                        if (Prestador != null && (ptxtNomeVisitante.Text.Trim().Length > 0 || (vluObservacoesPrestador.Text.Trim().Length > 0 && !vluObservacoesPrestador.Text.Contains("SELECIONE"))))
                            pbtnAdicionar_Click(sender, e);
                        if (Entregador != null && (etxtOrigemEntrega.EditValue != null || (evluObservacoes.Text.Trim().Length > 0 && !evluObservacoes.Text.Contains("SELECIONE"))))
                            ebtnAdicionar_Click(sender, e);
                        if (Outro != null && ((motxtNome.EditValue != null && !motxtNome.Text.Contains("SELECIONE")) || motxtObservacoes.Text.Trim().Length > 0))
                            mobtnAdicionar_Click(sender, e);
                    }

                    // E140, V110 and R100 events close with the shared categoria field and without
                    // needing attended records. Their log text is taken only from the log page,
                    // and is empty on any other page.
                    if (EventoSelecionado.EventoContactID.Contains("E140") || EventoSelecionado.EventoContactID.Contains("V110") || EventoSelecionado.EventoContactID.Contains("R100"))
                    {
                        string logEvento = (nfPrincipal.SelectedPage == npLog) ? txtLOGEvento.Text.Trim() : "";
                        var categoriaFechamento = categoria;

                        if (EventoSelecionado.EventoContactID.Contains("V110"))
                        {
                            try
                            {
                                // For V110 events NumeroTelefone holds the visit code. A
                                // non-numeric value makes int.Parse throw, the inner catch logs
                                // it, and the close still goes ahead.
                                PRT_VisitaDTO visita = _negocios.RetornaVisitaPorCodigo(int.Parse(EventoSelecionado.NumeroTelefone));
                                // The delay comes from the Tag of the button that was clicked.
                                // When the close is started from the Ctrl+S handler, the sender is
                                // the log text box, so there is no delay and the visit is marked
                                // as done.
                                SimpleButton btn = sender as SimpleButton;
                                // Convert.ToInt32 of a null Tag gives 0. A button whose Tag is
                                // "30" extends the expiration by 30 minutes and sets the log to
                                // "Visita prorrogada por 30 minutos.", while 0 or less marks the
                                // visit as done. In both cases logEvento is replaced, so any text
                                // taken from the log page is dropped.
                                int addMin = (btn != null) ? Convert.ToInt32(btn.Tag) : 0;
                                if (addMin > 0)
                                {
                                    logEvento = "Visita prorrogada por " + addMin.ToString() + " minutos.";
                                    visita.DataHoraExpiracao = visita.DataHoraExpiracao.AddMinutes(addMin);
                                }
                                else
                                {
                                    logEvento = "Visita dada baixa";
                                    visita.VisitaRealizada = true;
                                    visita.DataHoraBaixa = DateTime.Now;
                                    visita.Observacao = visita.Observacao + " BAIXA REALIZADA PELO RENNERIO USUARIO: " + _negocios.UsuarioConectado.NomeUsuario;
                                }
                                // The visit is saved on both the extension path and the completion
                                // path.
                                _negocios.SalvarOuAtualizarVisita(visita);
                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
                            }
                        }

                        if (EventoSelecionado.EventoContactID.Contains("R100"))
                        {
                            // The monitoring summary fields are appended once when people were
                            // attended.
                            List<PRT_VisitanteDTO> atenidoPorEvento = _negocios.RetornaAtendidoPorEvento(EventoSelecionado.CodigoEvento);
                            // The loop body never reads item and breaks after the first pass. With
                            // three attended people the summary is still added only once.
                            if (atenidoPorEvento != null && atenidoPorEvento.Count > 0)
                            {
                                foreach (PRT_VisitanteDTO item in atenidoPorEvento)
                                {
                                    logEvento += "Atividade Suspeita: " + this.txtAtividadeSuspeita.Text + " - Anormalidades nos(as) Portas e Portões: " + this.txtAnormalidades.Text + " - Câmeras offline: " + this.txtCamerasOff.Text + " - Câmeras com oscilação: : " + this.txtCameraOscilacao.Text + " - Abertura de O.S Nº:: " + this.txtAbertura.Text + Environment.NewLine; ;
                                    break;
                                }

                            }

                            // The summary line is built from the five monitoring text boxes as
                            // they are at the moment of closing.
                            using (frmFecharEvento frm = new frmFecharEvento())
                            {

                                // If the category dialog is confirmed, its category is used and
                                // the summary is appended when it was not added above.
                                // Cancelling the dialog stops the close.
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    categoriaFechamento = frm.CategoriaEvento;
                                    if (atenidoPorEvento == null || atenidoPorEvento.Count == 0)
                                        logEvento += "Atividade Suspeita: " + this.txtAtividadeSuspeita.Text + " - Anormalidades nos(as) Portas e Portões: " + this.txtAnormalidades.Text + " - Câmeras offline: " + this.txtCamerasOff.Text + " - Câmeras com oscilação: : " + this.txtCameraOscilacao.Text + " - Abertura de O.S Nº:: " + this.txtAbertura.Text + Environment.NewLine; ;

                                }
                                else return;
                            }
                        }

                        // The shared category's description is overwritten with the event title
                        // before the close, which sends it unless a category was chosen above.
                        categoria.Descricao = EventoSelecionado.EventoTitulo;
                        // categoriaFechamento is either the dialog's category or the same
                        // categoria object whose Descricao was just set. On success the DVR image
                        // is reset, the selection is cleared and the UI thread waits one second.
                        // When FecharEvento returns false in this branch, no message is shown and
                        // the event stays selected.
                        if (_negocios.FecharEvento(EventoSelecionado.CodigoEvento, logEvento, categoriaFechamento, null))
                        {
                            SetImagemDVRSelbeLia(0, 1);
                            EventoSelecionado = null;
                            Thread.Sleep(TimeSpan.FromSeconds(1));
                        }
                    }
                    else if (nfPrincipal.SelectedPage == npAutoAtendimento || nfPrincipal.SelectedPage == npEventoEntregador || nfPrincipal.SelectedPage == npEventoMoradorOutros || nfPrincipal.SelectedPage == npEventoPrestador || nfPrincipal.SelectedPage == npEventoVisitante
                        || nfPrincipal.SelectedPage == npAtendidos || nfPrincipal.SelectedPage == npIAEntregrador || nfPrincipal.SelectedPage == npIAPrestador || nfPrincipal.SelectedPage == npIAVisitante)
                    {
                        // This branch covers the attendance and IA pages. When attended records
                        // exist, one log line is built per record and the event closes with the
                        // shared category and no dialog. Two attended people give two lines, each
                        // ending in a newline.
                        string logEvento = "";
                        List<PRT_VisitanteDTO> atenidoPorEvento = _negocios.RetornaAtendidoPorEvento(EventoSelecionado.CodigoEvento);
                        if (atenidoPorEvento != null && atenidoPorEvento.Count > 0)
                        {
                            //Carrega o log sendo os atendidos ou listados para visualização
                            foreach (PRT_VisitanteDTO item in atenidoPorEvento)
                            {
                                logEvento += "Tipo atendimento: " + item.TipoVisitante + " - Local atendido: " + item.Local + " - Nome do atendido: " + item.NomeVisitante + " - Empresa: " + item.NomeEmpresa + " - Liberado ou recebido por: " + item.LiberadoPor + " - Resumo do atendimento: " + item.Observacao + Environment.NewLine;
                            }

                            categoria.Descricao = EventoSelecionado.EventoTitulo;
                            // The attended list is passed along with the log, so FecharEvento gets
                            // both the text and the records.
                            if (_negocios.FecharEvento(EventoSelecionado.CodigoEvento, logEvento, categoria, atenidoPorEvento))
                            {
                                SetImagemDVRSelbeLia(0, 1);
                                EventoSelecionado = null;
                                Thread.Sleep(TimeSpan.FromSeconds(1));
                            }
                        }
                        else
                        {
                            // With no attended records, the log stays empty and the operator must
                            // pick a category. Cancelling leaves the event open and shows no
                            // message.
                            using (frmFecharEvento frm = new frmFecharEvento())
                            {
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    if (_negocios.FecharEvento(EventoSelecionado.CodigoEvento, logEvento, frm.CategoriaEvento, atenidoPorEvento))
                                    {
                                        SetImagemDVRSelbeLia(0, 1);
                                        EventoSelecionado = null;
                                        Thread.Sleep(TimeSpan.FromSeconds(1));
                                    }
                                    else XtraMessageBox.Show("Problemas ao tentar fechar este evento!", "Atenção");
                                }
                                frm.Dispose();
                            }
                        }
                    }
                    else
                    {
                        // Carrega tela para exibir categorias
                        using (frmFecharEvento frm = new frmFecharEvento())
                        {
                            // Every other event asks for a category first. Cancelling returns
                            // before the attended records are even read.
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                string logEvento = "";
                                List<PRT_VisitanteDTO> atenidoPorEvento = _negocios.RetornaAtendidoPorEvento(EventoSelecionado.CodigoEvento);

                                // On the log page the typed log is used and the attended records
                                // are only passed along. On other pages the log is built from
                                // them, one line per record.
                                if (nfPrincipal.SelectedPage == npLog)
                                {
                                    logEvento = txtLOGEvento.Text.Trim();
                                }
                                else
                                {
                                    //Carrega o log sendo os atendidos ou listados para visualização
                                    if (atenidoPorEvento != null && atenidoPorEvento.Count > 0)
                                    {
                                        foreach (PRT_VisitanteDTO item in atenidoPorEvento)
                                        {
                                            logEvento += "Tipo atendimento: " + item.TipoVisitante + " - Local atendido: " + item.Local + " - Nome do atendido: " + item.NomeVisitante + " - Empresa" + item.NomeEmpresa + " - Liberado ou recebido por: " + item.LiberadoPor + " - Resumo do atendimento: " + item.Observacao + Environment.NewLine;
                                        }
                                    }
                                }

                                // This path alone also disables the remove-filters button after a
                                // successful close. A failed close shows a warning and keeps the
                                // selection.
                                if (_negocios.FecharEvento(EventoSelecionado.CodigoEvento, logEvento, frm.CategoriaEvento, atenidoPorEvento))
                                {
                                    SetImagemDVRSelbeLia(0, 1);
                                    EventoSelecionado = null;
                                    btnRemoveFiltrosAtendimento.Enabled = false;
                                    Thread.Sleep(TimeSpan.FromSeconds(1));
                                }
                                else XtraMessageBox.Show("Problemas ao tentar fechar este evento!", "Atenção");
                            }
                            frm.Dispose();
                        }
                    }
                }
                else
                    XtraMessageBox.Show("Não há evento selecionado!", "Atenção");
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the stored log of the selected event into the log text box and reads four
        /// attendance strings through out parameters. Those strings are kept in the form's
        /// properties only when the auto-attendance page is showing, and the visitor list is
        /// refreshed afterwards.
        /// </summary>
        public void SetLogDoEvento()
        {
            try
            {
                string visitanteSTR, prestadorSTR, tempEntregador, tempOutro;
                // Any exception in this method, including a null EventoSelecionado, ends in the
                // empty outer catch without logging, and the text box and properties are left
                // unchanged.
                string log = _negocios.RetornaLog(EventoSelecionado.CodigoEvento, out visitanteSTR, out prestadorSTR, out tempEntregador, out tempOutro);
                txtLOGEvento.Text = log;
                if (nfPrincipal.SelectedPage == npAutoAtendimento)
                {
                    try
                    {
                        VisitanteSTR = visitanteSTR;
                        PrestadorSTR = prestadorSTR;
                        TempEntregador = tempEntregador;
                        TempOutro = tempOutro;
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                        _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
                    }
                }
                SetVisitanteListEvent();
            }
            catch { }
        }

        /// <summary>
        /// The shortcuts only work while the log text box has focus. Ctrl+Space, Ctrl+A and Ctrl+P
        /// append fixed phrases at the end of the text, whatever the caret position.
        /// </summary>
        private void txtLOGEvento_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (txtLOGEvento.Focused)
                {
                    if (e.Control && e.KeyCode == Keys.Space)
                        txtLOGEvento.AppendText(" VISUALIZADO AS IMAGENS, TUDO EM ORDEM NO LOCAL.");
                    else if (e.Control && e.KeyCode == Keys.A)
                        txtLOGEvento.AppendText(" #ALARMEFALSO. VISUALIZADO AS IMAGENS, TUDO EM ORDEM NO LOCAL.");
                    else if (e.Control && e.KeyCode == Keys.P)
                        txtLOGEvento.AppendText(" #PÂNICOFALSO. VISUALIZADO AS IMAGENS, TUDO EM ORDEM NO LOCAL.");
                    else if (e.Control && e.KeyCode == Keys.S && _eventoSelecionado != null && (_eventoSelecionado.CodigoCliente > 0 || _eventoSelecionado.CodigoEvento > 0) && btnFechar.Enabled)
                        btnFechar_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
        }

        private void mdiTelefones_SizeChanged(object sender, EventArgs e)
        {
            // The softphone form is set to Normal before Maximized so it is maximized again to the
            // new size of the phone area. Setting Maximized while it is already maximized would
            // not change the window state.
            if (_softPhone != null)
            {
                _softPhone.WindowState = FormWindowState.Normal;
                _softPhone.WindowState = FormWindowState.Maximized;
            }
        }
    }
}
