/*
 * Event handlers for the client registration form cover workday schedules and reader groups
 * (saved, then sent to the client's enabled plates), phones, employees, common areas, Intelbras
 * and UTech app users, photo capture and a photo mosaic. Most lists follow one cycle. A left
 * double click on a grid row loads that record into a form property such as Telefone,
 * FuncionarioCliente, AreaComum, UsuarioIntelbras or UsuarioUTECH. Save and delete buttons then
 * act on it through the shared _negocios object, reload the grid and clear the editor by setting
 * the property to null. Schedule, reader-group, common-area and employee actions first check a
 * screen permission, and most handlers show caught exceptions through MBoxUtil.Abrir.
 */
using Rennerio.Classes;
using Rennerio.Framework;
using Rennerio.Framework.Utils;
using Rennerio.View.Monitoramento.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using Rennerio.WindowsForms.Processador.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmCliente : Form, IClienteView
    {
        #region Jornadas
        /// <summary>
        /// Saves the workday schedule for the number typed in pgcbxJornada, then sends it to the
        /// client's enabled plates. Each weekday combo and the holiday combo is stored as its
        /// SelectedIndex, so the item order of those combos is what gets persisted.
        /// </summary>
        private void btnGravarJornada_Click(object sender, EventArgs e)
        {
            // Permission is checked against the "CLIENTES - PLACAS" screen. On denial, the message
            // appends the caption of the clicked button, which the cast takes to be a
            // SimpleButton.
            if (_negocios.PermiteGravarTela("CLIENTES - PLACAS"))
            {
                try
                {

                    // An empty number skips the save but not the send block below, which still
                    // runs with the current combo selections. Non-numeric text makes
                    // Convert.ToInt32 throw a FormatException, which the outer catch reports, and
                    // in that case nothing is sent.
                    if (pgcbxJornada.Text.Trim().Length > 0)
                    {
                        PRT_JornadaUniversalDTO licenca = _negocios.RetornarJornadaUniversalClienteNumero(Cliente.Codigo, Convert.ToInt32(pgcbxJornada.Text.Trim()));
                        // When no schedule is stored for this client and number, a fresh DTO is
                        // used, so one code path both creates and edits a record.
                        if (licenca == null)
                            licenca = new PRT_JornadaUniversalDTO();

                        licenca.CodigoCliente = Cliente.Codigo;
                        licenca.NumeroJornada = Convert.ToInt32(pgcbxJornada.Text.Trim());
                        
                        licenca.Segunda = pgcboxSegunda.SelectedIndex;
                        licenca.Terca = pgcboxTerca.SelectedIndex;
                        licenca.Quarta = pgcboxQuarta.SelectedIndex;
                        licenca.Quinta = pgcboxQuinta.SelectedIndex;
                        licenca.Sexta = pgcboxSexta.SelectedIndex;
                        licenca.Sabado = pgcboxSabado.SelectedIndex;
                        licenca.Domingo = pgcboxDomingo.SelectedIndex;
                        licenca.Feriados = pgcboxFeriados.SelectedIndex;


                        // Success is announced only when the save returns true. A false return
                        // shows nothing, and the send below still goes ahead.
                        if (_negocios.GravarJornadaUniversal(licenca))
                            MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", this.Text, false, false, false);
                    }
                    // This nested try reports a failure while building or sending the plate
                    // command on its own, after any save above has already finished.
                    try
                    {
                        // ControladoraLinear builds the command bytes from a schedule slot and the
                        // eight day indexes. The slot comes from pgcbxJornada.SelectedIndex, while
                        // the stored record uses the parsed text; for example, selecting the
                        // fourth item sends slot 3 whatever that item's text is. Convert.ToByte
                        // throws OverflowException when nothing is selected (index -1), while the
                        // plain (byte) casts of the day indexes wrap -1 to 255 in the default
                        // unchecked context.
                        byte[] result = new Rennerio.Framework.Linear.ControladoraLinear().EditarJornada(Convert.ToByte(pgcbxJornada.SelectedIndex), (byte)pgcboxSegunda.SelectedIndex, (byte)pgcboxTerca.SelectedIndex, (byte)pgcboxQuarta.SelectedIndex, (byte)pgcboxQuinta.SelectedIndex, (byte)pgcboxSexta.SelectedIndex, (byte)pgcboxSabado.SelectedIndex, (byte)pgcboxDomingo.SelectedIndex, (byte)pgcboxFeriados.SelectedIndex);
                        // Only plates that the business layer returns as enabled for this client
                        // receive the command.
                        List<PRO_PlacaDTO> _placas = _negocios.RetonarPlacaHabilitadaPorCliente(Cliente.Codigo);
                        // The dialog gets the kind code "J" with the raw bytes, whereas the
                        // reader-group handler passes "G" with a DTO. The using block disposes the
                        // dialog after ShowDialog, and "sent" is reported only for
                        // DialogResult.OK.
                        using (frmProcessaEnvioDadosPlaca _processa = new frmProcessaEnvioDadosPlaca(true, false, "J", result, _placas, null, null))
                            if (_processa.ShowDialog().Equals(DialogResult.OK))
                                MBoxUtil.Abrir("SUCESSO", "ENVIADO COM SUCESSO.", this.Text, false, false, false);
                    }
                    catch (Exception ex)
                    {
                        MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                    }

                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)sender).Text, this.Text, false, false, false);


        }

        /// <summary>
        /// Fills the four reader combos from the stored reader group of the selected route number.
        /// When no group is stored, a new DTO's default values overwrite whatever the previous
        /// route left in the combos. Each stored value is applied as a SelectedIndex, matching how
        /// btnGravarGrupoLeitoras_Click saves the combos' indexes.
        /// </summary>
        private void pgcbxNumeroRota_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (pgcbxNumeroRota.Text.Trim().Length > 0)
                {
                    PRT_GrupoLeitorasUniversalDTO _grupoLeitoras = _negocios.RetornarGrupoLeitoraUniversalClienteNumero(Cliente.Codigo, Convert.ToInt32(pgcbxNumeroRota.Text.Trim()));
                    if (_grupoLeitoras == null)
                        _grupoLeitoras = new PRT_GrupoLeitorasUniversalDTO();


                    pgcbxJornadaL1.SelectedIndex = _grupoLeitoras.LeitoraUm;
                    pgcbxJornadaL2.SelectedIndex = _grupoLeitoras.LeitoraDois;
                    pgcbxJornadaL3.SelectedIndex = _grupoLeitoras.LeitoraTres;
                    pgcbxJornadaL4.SelectedIndex = _grupoLeitoras.LeitoraQuatro;


                }

            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Saves which schedule each of the four readers uses for a route number, then sends that
        /// group to the enabled plates. Unlike the schedule handler, the send sits inside the
        /// number check, so an empty route number does nothing at all.
        /// </summary>
        private void btnGravarGrupoLeitoras_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("CLIENTES - PLACAS"))
            {
                try
                {

                    if (pgcbxNumeroRota.Text.Trim().Length > 0)
                    {
                        // Lookup and save both key on the client code plus the route number. A
                        // missing group becomes a new DTO, whose keys are filled just below.
                        PRT_GrupoLeitorasUniversalDTO licenca = _negocios.RetornarGrupoLeitoraUniversalClienteNumero(Cliente.Codigo, Convert.ToInt32(pgcbxNumeroRota.Text.Trim()));
                        if (licenca == null)
                            licenca = new PRT_GrupoLeitorasUniversalDTO();

                        licenca.CodigoCliente = Cliente.Codigo;
                        licenca.CodigoRota = Convert.ToInt32(pgcbxNumeroRota.Text.Trim());
                        // Each reader stores the SelectedIndex of its schedule combo, the same
                        // values pgcbxNumeroRota_SelectedIndexChanged reads back into the combos.
                        licenca.LeitoraUm = pgcbxJornadaL1.SelectedIndex;
                        licenca.LeitoraDois = pgcbxJornadaL2.SelectedIndex;
                        licenca.LeitoraTres = pgcbxJornadaL3.SelectedIndex;
                        licenca.LeitoraQuatro = pgcbxJornadaL4.SelectedIndex;


                        if (_negocios.GravarGrupoLeitoraUniversal(licenca))
                            MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", this.Text, false, false, false);
                        // Runs after the save whatever its boolean result, and reports its own
                        // failures apart from save errors.
                        try
                        {
                            List<PRO_PlacaDTO> _placas = _negocios.RetonarPlacaHabilitadaPorCliente(Cliente.Codigo);
                            // The DTO just saved is passed with kind "G", so the dialog sends the
                            // same values that were stored.
                            using (frmProcessaEnvioDadosPlaca _processa = new frmProcessaEnvioDadosPlaca(true, false, "G", licenca, _placas, null, null))
                                if (_processa.ShowDialog().Equals(DialogResult.OK))
                                    MBoxUtil.Abrir("SUCESSO", "ENVIADO COM SUCESSO.", this.Text, false, false, false);
                        }
                        catch (Exception ex)
                        {
                            MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                        }
                    }

                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)sender).Text, this.Text, false, false, false);

        }

        #endregion

        #region
        /// <summary>
        /// Reloads the client's phone grid: it empties the bound list, then rebinds it to a fresh
        /// query by Cliente.Codigo. Save and delete call it afterwards so the grid shows the stored
        /// state.
        /// </summary>
        private void CarregaListaTelefones()
        {
            try
            {
                BSTelefonesDTO.Clear();
                BSTelefonesDTO.DataSource = _negocios.RetornaListaTelefones(Cliente.Codigo);
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }


        /// <summary>
        /// Saves the phone held in the Telefone editor, with no permission check. An empty number
        /// shows a warning and saves nothing.
        /// </summary>
        private void tbtnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Telefone.Telefone.Length > 0)
                {
                    // The business call takes no argument, so the record it saves is not passed
                    // from here. The list is reloaded whether the call returned true or false.
                    if (_negocios.GravarOuAtualizarTelefone())
                        MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", this.Text, false, false, false);
                    else MBoxUtil.Abrir("ERRO", "OCORREU UM ERRO DURANTE O PROCESSO.", this.Text, false, false, false);
                    CarregaListaTelefones();
                }
                else MBoxUtil.Abrir("ATENÇÃO", "INFORME UM NUMERO DE TELEFONE.", this.Text, false, false, false);
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }

        }

        /// <summary>
        /// Clears the phone editor by assigning null to Telefone; nothing is deleted.
        /// </summary>
        private void tbtnLimpar_Click(object sender, EventArgs e)
        {
            Telefone = null;
        }

        /// <summary>
        /// Deletes the phone currently in the editor, with no permission check, and reloads the
        /// list after both success and failure.
        /// </summary>
        private void tbtnExcluir_Click(object sender, EventArgs e)
        {

            try
            {
                if (_negocios.ExcluirTelefone(Telefone))
                    MBoxUtil.Abrir("SUCESSO", "EXCLUÍDO COM SUCESSO.", this.Text, false, false, false);
                else MBoxUtil.Abrir("ERRO", "OCORREU UM ERRO DURANTE O PROCESSO.", this.Text, false, false, false);
                CarregaListaTelefones();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }

        }


        #endregion

        #region Funcionario

        /// <summary>
        /// Reloads the client's employee grid the same way as the phone list; fbtnSalvar_Click and
        /// fbtnExcluir_Click call it after each change.
        /// </summary>
        private void CarregaFuncionariosCliente()
        {
            try
            {
                BSClienteFuncionarioDTO.Clear();
                BSClienteFuncionarioDTO.DataSource = _negocios.RetornaListaFuncionariosCliente(Cliente.Codigo);
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Keeps the dependent option consistent: ckCNaoLigarSaida is enabled only while controlled
        /// exit is on, and it is unchecked whenever it becomes disabled, so it can never stay
        /// checked while the main option is off.
        /// </summary>
        private void cckUtilizaSaidaControlada_CheckedChanged(object sender, EventArgs e)
        {
            ckCNaoLigarSaida.Enabled = cckUtilizaSaidaControlada.Checked;
            if (!ckCNaoLigarSaida.Enabled)
                ckCNaoLigarSaida.Checked = false;

        }


        #endregion  

        #region Aplicativo
        /// <summary>
        /// Copies the selected monitoring group's queue number into the PABX queue field.
        /// GetSelectedDataRow gives null when no row is selected, and then the field keeps its
        /// current text.
        /// </summary>
        private void luGrupoMonitoramento_EditValueChanged(object sender, EventArgs e)
        {
            ADM_GrupoMonitoramentoDTO _grupoMonitoramento = (ADM_GrupoMonitoramentoDTO)luGrupoMonitoramento.GetSelectedDataRow();
            if (_grupoMonitoramento != null)
                ccbxFilaPABX.Text = _grupoMonitoramento.NumeroFila;

        }

        /// <summary>
        /// Same as the daytime lookup, for the night-time group and its own queue field.
        /// </summary>
        private void luGrupoMonitoramentoNoturno_EditValueChanged(object sender, EventArgs e)
        {

            ADM_GrupoMonitoramentoDTO _grupoMonitoramento = (ADM_GrupoMonitoramentoDTO)luGrupoMonitoramentoNoturno.GetSelectedDataRow();
            if (_grupoMonitoramento != null)
                ccbxFilaPABXNoturno.Text = _grupoMonitoramento.NumeroFila;
        }
        /// <summary>
        /// Renames the residents tab and grid caption for commercial buildings. The test is a
        /// case-sensitive substring match, so any type text containing "COMERCIAL" switches the
        /// captions, and a lowercase spelling does not.
        /// </summary>
        private void ccbxTipoDePortaria_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (ccbxTipoDePortaria.Text.Contains("COMERCIAL"))
            {
                axtpResidentes.Text = "PROPRIETARIO";
                argvResidentes.ViewCaption = "LISTA DE PROPRIETARIOS";
            }
            else
            {
                axtpResidentes.Text = "RESIDENTES";
                argvResidentes.ViewCaption = "LISTA DE RESIDENTES";
            }
        }


        #endregion

        #region
        /// <summary>
        /// Saves the common area in the editor under the "CLIENTES - APLICATIVOS" permission. A
        /// blank name makes the click do nothing, with no message. After an attempt, the list is
        /// reloaded and the editor cleared even when the save returned false.
        /// </summary>
        private void abtnAreaComumSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("CLIENTES - APLICATIVOS"))
            {
                try
                {
                    if (atxtAreaComum.Text.Trim() != string.Empty)
                    {
                        if (_negocios.SalvarAreaComum(AreaComum))
                            MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", this.Text, false, false, false);

                        BSAreaComumDTO.Clear();
                        BSAreaComumDTO.DataSource = _negocios.RetornaListaAreaComumPorCliente(Cliente.Codigo);
                        AreaComum = null;
                    }
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)sender).Text, this.Text, false, false, false);

        }

        /// <summary>
        /// A left double click on a data row loads it into the common-area editor. Negative row
        /// handles, which the grid uses for rows that are not data rows, such as group rows, are
        /// ignored.
        /// </summary>
        private void gvAreaComum_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                        AreaComum = (APT_AreaComumDTO)gvAreaComum.GetFocusedRow();


                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        private void abtnAreaComumLimpar_Click(object sender, EventArgs e)
        {
            AreaComum = null;
        }

        /// <summary>
        /// Deletes the common area in the editor; the denial message here is fixed text rather than
        /// the button caption. The editor is cleared and the list reloaded whatever the delete
        /// returned.
        /// </summary>
        private void abtnAreaComumExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteExcluirTela("CLIENTES - APLICATIVOS"))
            {
                try
                {
                    if (_negocios.ExcluirAreaComum(AreaComum))
                        MBoxUtil.Abrir("SUCESSO", "EXCLUIDO COM SUCESSO.", this.Text, false, false, false);
                    AreaComum = null;
                    BSAreaComumDTO.Clear();
                    BSAreaComumDTO.DataSource = _negocios.RetornaListaAreaComumPorCliente(Cliente.Codigo);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA EXCLUIR.", this.Text, false, false, false);

        }


        #endregion

        #region utech



        /// <summary>
        /// Opens the UTech user dialog modally for the client code taken from Apartamento rather
        /// than from Cliente.
        /// </summary>
        private void btnUtech_Click(object sender, EventArgs e)
        {
            new frmUsuarioUTech(Apartamento.CodigoCliente).ShowDialog();
        }


        #endregion

        #region intelbras

        /// <summary>
        /// Opens the Intelbras user dialog modally for the current apartment's client code and
        /// apartment number.
        /// </summary>
        private void btnIntelbras_Click(object sender, EventArgs e)
        {
            frmUsuarioIntelbras usuarioIntelbras = new frmUsuarioIntelbras(Apartamento.CodigoCliente, Apartamento.NumeroApartamento);
            usuarioIntelbras.ShowDialog();
        }


        #endregion

        /// <summary>
        /// Opens the phone list window without a modal loop, so this form stays usable while it is
        /// open.
        /// </summary>
        private void btnTelefones_Click(object sender, EventArgs e)
        {
            frmTelefones frm = new frmTelefones(Cliente.Codigo);
            frm.Show();
        }

        #region FuncionarioCliente






        /// <summary>
        /// Saves the employee under the "APARTAMENTOS - FUNCIONÁRIOS" permission. No result is read
        /// from the call, so success is reported whenever it returns without throwing, and the grid
        /// is reloaded before the message.
        /// </summary>
        private void fbtnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("APARTAMENTOS - FUNCIONÁRIOS"))
            {
                try
                {
                    _negocios.SalvarAtualizarFuncionario(true, null);
                    CarregaFuncionariosCliente();
                    MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", this.Text, false, false, false);

                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)sender).Text, this.Text, false, false, false);

        }

        private void fbtnLimpar_Click(object sender, EventArgs e)
        {
            FuncionarioCliente = null;
        }

        /// <summary>
        /// Deletes the employee in the editor. The grid is reloaded before the editor is cleared,
        /// and both happen only when the delete call does not throw.
        /// </summary>
        private void fbtnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteExcluirTela("APARTAMENTOS - FUNCIONÁRIOS"))
            {
                try
                {
                    _negocios.ExcluirFuncionario(FuncionarioCliente);
                    CarregaFuncionariosCliente();
                    FuncionarioCliente = null;
                    MBoxUtil.Abrir("SUCESSO", "EXCLUIDO COM SUCESSO.", this.Text, false, false, false);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }

            }
            else MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA EXCLUIR.", this.Text, false, false, false);

        }

        /// <summary>
        /// The focused row is read on every click on a data row, but it is loaded into the employee
        /// editor only on a left double click.
        /// </summary>
        private void gvClienteFuncionarios_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_FuncionarioDTO _funcionarioCliente = (PRT_FuncionarioDTO)gvClienteFuncionarios.GetFocusedRow();

                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                        FuncionarioCliente = _funcionarioCliente;
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Same double-click pattern for phones: the focused row becomes Telefone, which
        /// tbtnSalvar_Click and tbtnExcluir_Click then act on.
        /// </summary>
        private void gvTelefones_RowClick(object sender, RowClickEventArgs e)
        {

            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_TelefonesDTO _telefone = (PRT_TelefonesDTO)gvTelefones.GetFocusedRow();

                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                        Telefone = _telefone;


                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        #endregion

        #region Intelbras
        /// <summary>
        /// Opens the key-fob dialog modally for the Intelbras user currently in the editor. The
        /// controls and templates buttons below follow the same pattern, each with its own dialog.
        /// </summary>
        private void aibtnChaveiros_Click(object sender, EventArgs e)
        {
            try
            {


                frmChaveiroIntelbras frmChaveiro = new frmChaveiroIntelbras(this.UsuarioIntelbras);
                frmChaveiro.ShowDialog();



            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }
        private void aibtnControles_Click(object sender, EventArgs e)
        {
            try
            {
                frmControlesIntelbras frmControles = new frmControlesIntelbras(this.UsuarioIntelbras);
                frmControles.ShowDialog();



            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }
        private void aibtnTemplates_Click(object sender, EventArgs e)
        {
            try
            {

                frmTemplateIntelbras frmTemplate = new frmTemplateIntelbras(this.UsuarioIntelbras);
                frmTemplate.ShowDialog();



            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Saves the Intelbras user. On success, the editor is cleared and the user list reloaded;
        /// a false result only shows an error and keeps the editor contents for another try.
        /// </summary>
        private void aibtnSalvar_Click(object sender, EventArgs e)
        {
            try
            {

                if (_negocios.SalvarOuAtualizarUsuarioIntelbras())
                {
                    MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", this.Text, false, false, false);
                    UsuarioIntelbras = null;
                    CarregaUsuariosIntelbras();
                }
                else MBoxUtil.Abrir("ERRO", "OCORREU UM ERRO DURANTE O PROCESSO.", this.Text, false, false, false);
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }

        }

        private void aibtnLimpar_Click(object sender, EventArgs e)
        {
            UsuarioIntelbras = null;
        }


        /// <summary>
        /// A left double click loads the focused Intelbras user into the editor, which the key-fob,
        /// controls and templates dialogs then receive.
        /// </summary>
        private void gvIntelbrasUsuarios_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_Int_UsuarioDTO _usuario = (PRT_Int_UsuarioDTO)gvIntelbrasUsuarios.GetFocusedRow();

                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                        UsuarioIntelbras = _usuario;




                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }

        }

        #endregion


        #region UTech
        /// <summary>
        /// Same save flow as for the Intelbras user: clear and reload on success, and keep the
        /// editor on a false result.
        /// </summary>
        private void aubtnSalvar_Click(object sender, EventArgs e)
        {
            try
            {

                if (_negocios.SalvarOuAtualizarUsuarioUTech())
                {
                    MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", this.Text, false, false, false);
                    UsuarioUTECH = null;
                    CarregaUsuariosUtech();
                }
                else MBoxUtil.Abrir("ERRO", "OCORREU UM ERRO DURANTE O PROCESSO.", this.Text, false, false, false);
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }

        }

        private void aubtnLimpar_Click(object sender, EventArgs e)
        {
            this.UsuarioUTECH = null;
        }

        /// <summary>
        /// Deletes through a call that takes no argument; as with saving, a false result leaves the
        /// editor and the list as they are.
        /// </summary>
        private void aubtnExcluir_Click(object sender, EventArgs e)
        {
            try
            {

                if (_negocios.ExcluirUsuarioUTech())
                {
                    MBoxUtil.Abrir("SUCESSO", "EXCLUIDO COM SUCESSO.", this.Text, false, false, false);
                    UsuarioUTECH = null;
                    CarregaUsuariosUtech();
                }
                else MBoxUtil.Abrir("ERRO", "OCORREU UM ERRO DURANTE O PROCESSO.", this.Text, false, false, false);
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }


        }

        /// <summary>
        /// Loads the double-clicked UTech user into the editor that the save and delete buttons act
        /// on.
        /// </summary>
        private void augvUsuarioUtech_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_UTechUserDTO _usuario = (PRT_UTechUserDTO)augvUsuarioUtech.GetFocusedRow();

                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                        this.UsuarioUTECH = _usuario;
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }

        }

        private void axtpResidentes_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Lets the user pick or capture a photo for the resident picture. The dialog returns the
        /// image as a string, which UtilForms.ConvertStringInImage turns into an Image. Nothing
        /// changes unless the dialog ends with OK, and the using block disposes the dialog either
        /// way.
        /// </summary>
        private void vbtnCarregarFoto_Click(object sender, EventArgs e)
        {
            using (frmSelecionaCapturaFoto frm = new frmSelecionaCapturaFoto(Cliente.Codigo))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    arpbxImagem.Image = UtilForms.ConvertStringInImage(frm.Imagem);
                    arpbxImagem.Refresh();
                }
            }
        }

        private void cpnlDadosDoClienteCadastro_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Same photo flow, writing into the employee picture box.
        /// </summary>
        private void vbtnCarregarFotoFunc_Click(object sender, EventArgs e)
        {
            using (frmSelecionaCapturaFoto frm = new frmSelecionaCapturaFoto(Cliente.Codigo))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    afpbxImagem.Image = UtilForms.ConvertStringInImage(frm.Imagem);
                    afpbxImagem.Refresh();
                }
            }


        }

        /// <summary>
        /// Builds a mosaic from every resident, employee and authorized-person photo on the form.
        /// Image codes are gathered from the three bound lists in that order, and each image is
        /// loaded. The old tiles are then disposed, and one 150x150 stretched tile is added per
        /// loaded image.
        /// </summary>
        private void btnGerarMosaico_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> lstCodigos = new List<int>();
                // Only rows with a positive CodigoImagem have a stored photo to load, so codes of
                // zero or below are skipped. Codes are not deduplicated, so a code present in two
                // lists yields two tiles.
                List<PRT_ResidenteDTO> lstResidentes = ((BSResidenteDTO).Cast<PRT_ResidenteDTO>().Where(w => w.CodigoImagem > 0)).ToList();
                if (lstResidentes != null && lstResidentes.Count > 0)
                    lstCodigos.AddRange(lstResidentes.Select(s => s.CodigoImagem));
                List<PRT_FuncionarioDTO> lstFuncioinario = (BSFuncionarioDTO.Cast<PRT_FuncionarioDTO>().Where(w => w.CodigoImagem > 0)).ToList();
                if (lstFuncioinario != null && lstFuncioinario.Count > 0)
                    lstCodigos.AddRange(lstFuncioinario.Select(s => s.CodigoImagem));
                List<PRT_AutorizadoDTO> lstAutorizados = ((BSAutorizadoDTO).Cast<PRT_AutorizadoDTO>().Where(w => w.CodigoImagem > 0)).ToList();
                if (lstAutorizados != null && lstAutorizados.Count > 0)
                    lstCodigos.AddRange(lstAutorizados.Select(s => s.CodigoImagem));


                List<Image> lstFotos = new List<Image>();
                // Each code is fetched separately, and a null image is dropped. The tile count can
                // therefore be lower than the code count; for example, five codes with one missing
                // image give four tiles.
                foreach (int item in lstCodigos)
                {
                    Image img = _negocios.RetornaImagemPorCodigo(item);
                    if (img != null)
                        lstFotos.Add(img);
                }

                // The controls are copied to a list before Clear so they can still be disposed
                // afterwards. Each PictureBox's image is disposed too, because removing a control
                // from the panel does not release it.
                List<Control> antigos = flpMosaico.Controls.Cast<Control>().ToList();
                flpMosaico.Controls.Clear();
                foreach (Control antigo in antigos)
                {
                    PictureBox pb = antigo as PictureBox;
                    if (pb != null && pb.Image != null)
                        pb.Image.Dispose();
                    antigo.Dispose();
                }
                // Name and Tag hold each tile's position in lstFotos.
                for (int i = 0; i < lstFotos.Count; i++)
                {
                    PictureBox foto = new PictureBox()
                    {
                        Anchor = AnchorStyles.None,
                        Height = 150,
                        Width = 150,
                        SizeMode = PictureBoxSizeMode.StretchImage,
                        Name = i.ToString(),
                        Tag = i,
                        Image = i < lstFotos.Count ? lstFotos[i] : null,

                    };
                    foto.Refresh();
                    flpMosaico.Controls.Add(foto);

                }
                flpMosaico.Refresh();

                gravarMosaico = true;
            }
            catch (Exception ex)
            {
                // Errors are written to debug output and shown to the user; the flag stays unset.
                Debug.Print(ex.Message);
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Same photo flow, writing into the authorized-person picture box.
        /// </summary>
        private void aabtnCarregarFoto_Click(object sender, EventArgs e)
        {
            using (frmSelecionaCapturaFoto frm = new frmSelecionaCapturaFoto(Cliente.Codigo))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    aapbxFoto.Image = UtilForms.ConvertStringInImage(frm.Imagem);
                    aapbxFoto.Refresh();
                }
            }
        }
    }
}
