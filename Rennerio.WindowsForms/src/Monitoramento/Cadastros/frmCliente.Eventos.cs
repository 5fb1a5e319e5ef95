/*
 * Event handlers for the client form's tabs: apartment biometrics and vehicles, partitions and
 * zones, client information, actuators, and route reader addresses. Most handlers follow one
 * pattern. They check a screen permission through _negocios, act on one of the form's current DTO
 * properties (Biometria, Veiculo, Zona, Informacoes, Acionador), reload the matching binding
 * source, reset that property, and report through MBoxUtil. Exceptions raised inside the try
 * blocks are shown to the user, not rethrown. Zone edits stay in BSZonaDTO until pzbtnSalvar_Click
 * sends the whole list. Route editing maps a comma-separated route string onto the check boxes in
 * the address tab pages.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Text;
using Newtonsoft.Json;
using Rennerio.View.Monitoramento.Cadastros;
using Rennerio.Negocios.Monitoramento.Cadastros;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Zeus;

namespace Rennerio.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmCliente : Form, IClienteView
    {
        /// <summary>
        /// Deletes the biometric record held in Biometria. The delete runs only when the screen
        /// permission allows it, the client has been saved (Codigo above zero) and the apartment
        /// number is not blank.
        /// </summary>
        private void abbtnExcluirBiometria_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteExcluirTela("APARTAMENTOS - BIOMETRIAS"))
            {
                try
                {
                    if (Cliente.Codigo > 0 && atxtNumeroApartamento.Text.Trim() != String.Empty)
                    {
                        // The list is reloaded before Biometria is cleared, so the grid no longer
                        // shows the deleted row when the editors are reset.
                        _negocios.ExcluirBiometrias(Biometria);
                        CarregaBiometrias();
                        Biometria = null;
                        MBoxUtil.Abrir("SUCESSO", "EXCLUIDO COM SUCESSO.", this.Text, false, false, false);
                    }
                    else
                    {
                        MBoxUtil.Abrir("ERRO", "NÃO PODE EXCLUIR SEM NUMERO DE APARTAMENTO.", this.Text, false, false, false);
                    }
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
            {
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA EXCLUIR.", this.Text, false, false, false);
            }
        }

        /// <summary>
        /// Same flow as the biometric delete, applied to the vehicle held in Veiculo. It needs the
        /// same two preconditions: a saved client and a non-blank apartment number.
        /// </summary>
        private void avbtnExcluirVeiculo_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteExcluirTela("APARTAMENTOS - VEICULOS"))
            {
                try
                {
                    if (Cliente.Codigo > 0 && atxtNumeroApartamento.Text.Trim() != String.Empty)
                    {
                        _negocios.ExcluirVeiculo(Veiculo);
                        CarregaVeiculos();
                        Veiculo = null;
                        MBoxUtil.Abrir("SUCESSO", "EXCLUIDO COM SUCESSO.", this.Text, false, false, false);
                    }
                    else
                    {
                        MBoxUtil.Abrir("ERRO", "NÃO PODE EXCLUIR SEM NUMERO DE APARTAMENTO.", this.Text, false, false, false);
                    }
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
            {
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA EXCLUIR.", this.Text, false, false, false);
            }
        }

        /// <summary>
        /// Reloads the zones of the chosen partition and then resyncs the zone selection.
        /// </summary>
        private void pzcbxNumeroParticao_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 throws a FormatException on an empty or non-numeric partition
                // text. The catch below turns that into an error box, and the zone list is left
                // empty.
                BSZonaDTO.Clear();
                BSZonaDTO.DataSource = _negocios.RetornaParticoPorClienteNumero(Cliente.Codigo, Convert.ToInt32(pzcbxNumeroParticao.Text));
                // The zone handler is called directly as well. Setting SelectedIndex to 0 raises
                // no change event when the index is already 0, and Zona would then stay tied to
                // the previous partition.
                pzcbxNumeroZona.SelectedIndex = 0;
                pzcbxNumeroZona_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Points Zona at the bound zone matching the current client, partition number and zone
        /// number. When the list has no such entry, Zona becomes a new DTO with only NumeroZona
        /// filled, ready to be added.
        /// </summary>
        private void pzcbxNumeroZona_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both combo texts are parsed inside the filter, so a non-numeric text throws here
                // and is reported by the catch. Zona keeps its old value in that case.
                PRT_ZonaDTO zonaTemp = BSZonaDTO.List.Cast<PRT_ZonaDTO>().ToList().Where(w => w.CodigoCliente == Cliente.Codigo && w.NumeroParticao == Int32.Parse(pzcbxNumeroParticao.Text.Trim()) && w.NumeroZona == Int32.Parse(pzcbxNumeroZona.Text.Trim())).FirstOrDefault();
                if (zonaTemp == null)
                    Zona = new PRT_ZonaDTO() { NumeroZona = Int32.Parse(pzcbxNumeroZona.Text.Trim()) };
                else
                    Zona = zonaTemp;
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Puts Zona into the in-memory zone list. An entry with the same client, partition and
        /// zone number is replaced, so each key appears once; nothing is persisted until
        /// pzbtnSalvar_Click.
        /// </summary>
        private void pzbtnAdicionarZona_Click(object sender, EventArgs e)
        {
            try
            {
                // novoDTO is the same object as Zona, not a copy, so setting Codigo below also
                // changes Zona.
                var novoDTO = Zona;

                var lstTemp = BSZonaDTO.List.Cast<PRT_ZonaDTO>().ToList();
                if (lstTemp != null && lstTemp.Count > 0)
                {
                    var itemExistenteTemp = lstTemp.Where(w => w.CodigoCliente == Cliente.Codigo && w.NumeroParticao == Int32.Parse(pzcbxNumeroParticao.Text.Trim()) && w.NumeroZona == Int32.Parse(pzcbxNumeroZona.Text.Trim())).FirstOrDefault();
                    // When Zona came from this list through the zone handler, the matched item is
                    // Zona itself. It is removed and re-added at the end with its own Codigo. For
                    // a new DTO, copying the stored Codigo lets the replacement keep the existing
                    // record's identity.
                    if (itemExistenteTemp != null)
                    {
                        BSZonaDTO.Remove(itemExistenteTemp);
                        novoDTO.Codigo = itemExistenteTemp.Codigo;
                    }
                }

                BSZonaDTO.Add(novoDTO);
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        private void pzbtnExcluir_Click(object sender, EventArgs e)
        {
            // Only the permission check and error handling are present here; the try block
            // performs no action.
            if (_negocios.PermiteExcluirTela("PARTIÇÕES / ZONAS"))
            {
                try
                {
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
            {
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA EXCLUIR.", this.Text, false, false, false);
            }
        }

        /// <summary>
        /// Sends every zone currently in BSZonaDTO to the business layer in one call. Additions and
        /// removals made with the zone handlers take effect only here.
        /// </summary>
        private void pzbtnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("PARTIÇÕES / ZONAS"))
            {
                try
                {
                    _negocios.SalvarParticao(BSZonaDTO.List.Cast<PRT_ZonaDTO>().ToList());
                    MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", this.Text, false, false, false);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
            {
                // The denial message appends the clicked button's caption, so this handler expects
                // a SimpleButton as sender. The cast is outside the try, so any other sender type
                // would throw uncaught.
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)sender).Text, this.Text, false, false, false);
            }
        }

        /// <summary>
        /// Handles zone grid clicks. Negative row handles, such as group rows, are ignored. A
        /// double left click copies the row's zone number into the zone combo, and a right click
        /// opens the removal menu at the cursor.
        /// </summary>
        private void pzgvZonas_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    // The DTO is read from the focused row, not from e.RowHandle.
                    PRT_ZonaDTO dto = (PRT_ZonaDTO)pzgvZonas.GetFocusedRow();

                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                    {
                        pzcbxNumeroZona.Text = dto.NumeroZona.ToString();
                    }

                    if (e.Button == MouseButtons.Right)
                        cmsExclusaoZona.Show(MousePosition);
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Removes the focused zone from the in-memory list only; the deletion reaches storage when
        /// the list is saved.
        /// </summary>
        private void tsmRemoverZona_Click(object sender, EventArgs e)
        {
            try
            {
                var itemDto = (PRT_ZonaDTO)pzgvZonas.GetFocusedRow();
                // Removing through BindingSource.List bypasses the binding source's own change
                // notification, so the grid is refreshed explicitly on the next line to drop the
                // row.
                BSZonaDTO.List.Remove(itemDto);
                pzgcZonas.RefreshDataSource();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        private void ibtnLimparInformacoes_Click(object sender, EventArgs e)
        {
            try
            {
                // Assigning null to Informacoes is the whole clear action; the property's setter
                // decides what happens to the editors.
                Informacoes = null;
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Saves the information record after checking the write permission and that the Nome field
        /// is not blank. Nome is the only field validated here.
        /// </summary>
        private void ibtnSalvarInformacoes_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("INFORMAÇÕES"))
            {
                try
                {
                    if (itxtNome.Text.Trim().Length > 0)
                    {
                        // SalvarInformacao takes no argument, so the record to save is not passed
                        // from this handler.
                        _negocios.SalvarInformacao();
                        // The clear handler is called directly so the editors are reset before the
                        // list is reloaded and the success box is shown.
                        ibtnLimparInformacoes_Click(sender, e);
                        CarregaListaInformacoes();
                        MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", this.Text, false, false, false);
                    }
                    else
                    {
                        MBoxUtil.Abrir("ATENÇÃO", "O CAMPO NOME PRECISA SER PREENCHIDO", this.Text, false, false, false);
                    }
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
            {
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)sender).Text, this.Text, false, false, false);
            }
        }

        /// <summary>
        /// A double left click on a data row loads that row's DTO into the information editors
        /// through the Informacoes property.
        /// </summary>
        private void gvInformacoes_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_InformacaoClienteDTO dto = (PRT_InformacaoClienteDTO)gvInformacoes.GetFocusedRow();
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                        Informacoes = dto;
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Deletes whatever record Informacoes holds at the moment of the click, then reloads the
        /// list.
        /// </summary>
        private void ibtnExcluirInformacoes_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteExcluirTela("INFORMAÇÕES"))
            {
                try
                {
                    _negocios.ExcluirInformacao(Informacoes);
                    CarregaListaInformacoes();
                    MBoxUtil.Abrir("SUCESSO", "EXCLUIDO COM SUCESSO.", this.Text, false, false, false);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
            {
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA EXCLUIR.", this.Text, false, false, false);
            }
        }

        /// <summary>
        /// Empties the bound list and then binds a fresh list of the current client's information
        /// records. On failure the error is shown and the binding source stays empty.
        /// </summary>
        private void CarregaListaInformacoes()
        {
            try
            {
                BSInformacaoClienteDTO.Clear();
                BSInformacaoClienteDTO.DataSource = _negocios.RetornaListaInformacoes(Cliente.Codigo);
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Adjusts the actuator editors to the selected equipment type. It enables the guarita-type
        /// and receptor selectors only for the types that use them, and rebinds the equipment
        /// lookup to the list for that type.
        /// </summary>
        private void pacbxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if(pacbxTipo.Text.Contains("LINEAR - MODULO GUARITA"))
                {
                    lblTipoGuarita.Enabled = true;
                    cbxTipoGuarita.Enabled = true;
                }
                else
                {
                    lblTipoGuarita.Enabled = false;
                    cbxTipoGuarita.Enabled = false;
                }

                // The receptor selector is enabled for two types: the guarita module and the
                // Intelbras remote MIP.
                if(pacbxTipo.Text.Contains("LINEAR - MODULO GUARITA") || pacbxTipo.Text.Contains("INTELBRAS - REMOTE (MIP)"))
                {
                    lblReceptor.Enabled = true;
                    cbxReceptor.Enabled = true;
                }
                else
                {
                    lblReceptor.Enabled = false;
                    cbxReceptor.Enabled = false;
                }

                // The lookup is cleared first, so a type that matches no branch below leaves it
                // with no data source.
                paluEquipamento.Properties.DataSource = null;

                // Types are matched by substring in this order, and the first match wins. The 3I -
                // GRIFFON branch reads a module list from UtilZeus that does not depend on
                // Cliente.Codigo; the other branches load the client's devices.
                if (pacbxTipo.Text.Contains("LINEAR - PLACA CONTROLADORA"))
                {
                    paluEquipamento.Properties.DataSource = _negocios.RetornaListaPlacasLinearPorCliente(Cliente.Codigo);
                }
                else if (pacbxTipo.Text.Contains("LINEAR - MODULO GUARITA"))
                {
                    paluEquipamento.Properties.DataSource = _negocios.RetornaListaModuloGuaritaPorCliente(Cliente.Codigo);
                }
                else if (pacbxTipo.Text.Contains("CONTROL ID - TERM. BIOMETRICO"))
                {
                    paluEquipamento.Properties.DataSource = _negocios.RetornaListaTermBiometricosControlIDPorCliente(Cliente.Codigo);
                }
                else if (pacbxTipo.Text.Contains("VIRDI - TERM. BIOMETRICO"))
                {
                    paluEquipamento.Properties.DataSource = _negocios.RetornaListaTermBiometricosVirdiPorCliente(Cliente.Codigo);
                }
                else if (pacbxTipo.Text.Contains("UTECH - PORTEIRO"))
                {
                    paluEquipamento.Properties.DataSource = _negocios.RetornaListaPorteiroUtechPorCliente(Cliente.Codigo);
                }
                else if (pacbxTipo.Text.Contains("INTELBRAS - PORTEIRO"))
                {
                    paluEquipamento.Properties.DataSource = _negocios.RetornaListaPorteiroIntelbrasPorCliente(Cliente.Codigo);
                }
                else if (pacbxTipo.Text.Contains("INTELBRAS - REMOTE (MIP)"))
                {
                    paluEquipamento.Properties.DataSource = _negocios.RetornaListaRemoteMipIntelbrasPorCliente(Cliente.Codigo);
                }
                else if (pacbxTipo.Text.Contains("3I - GRIFFON"))
                {
                    paluEquipamento.Properties.DataSource = UtilZeus.RetornaListaDeModulos();
                }
                else if (pacbxTipo.Text.Contains("HIKVISION"))
                {
                    paluEquipamento.Properties.DataSource = _negocios.RetornaListaHikFacialPorCliente(Cliente.Codigo);
                }


                // The previous selection is cleared because its key belongs to the old equipment
                // list.
                paluEquipamento.EditValue = null;
                paluEquipamento.Refresh();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Handles actuator grid clicks. A double left click loads the row into the actuator
        /// editors, and a single right click copies the row's Codigo to the clipboard.
        /// </summary>
        private void pagvAcionadores_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_AcionadorDTO dto = (PRT_AcionadorDTO)pagvAcionadores.GetFocusedRow();
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                        Acionador = dto;
                    else if (e.Clicks == 1 && e.Button == MouseButtons.Right)
                    {
                        // The Codigo is serialized to JSON, encoded as UTF-8 and then as Base64.
                        // For example, a numeric Codigo of 15 gives the JSON text 15, the bytes
                        // 0x31 0x35 and the clipboard text MTU=.
                        string jsonTemp = JsonConvert.SerializeObject(dto.Codigo);
                        byte[] buffer = Encoding.UTF8.GetBytes(jsonTemp);
                        string hexidecimalTemp = Convert.ToBase64String(buffer);
                        Clipboard.SetText(hexidecimalTemp);
                    }
                        
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Saves or updates the actuator in Acionador, then reloads the grid and resets the
        /// editors. It requires the write permission and a selected equipment whose key converts to
        /// a number above zero.
        /// </summary>
        private void pabtnAdicionar_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("ACIONADORES"))
            {
                try
                {
                    var codComponenteTemp = paluEquipamento.EditValue;
                    // A null EditValue is rejected before the conversion. A value that does not
                    // convert to an integer throws, and the catch reports it.
                    if(codComponenteTemp != null&& Convert.ToInt32(codComponenteTemp) > 0)
                    {
                        _negocios.SalvarAtualizarAcionador(Acionador);
                        CarregaAcionadores();
                        Acionador = null;
                    }
                    else
                    {
                        MBoxUtil.Abrir("ATENÇÃO", "SELECIONE UM EQUIPAMENTO.", this.Text, false, false, false);
                    }
                        
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
            {
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)sender).Text, this.Text, false, false, false);
            }
        }

        /// <summary>
        /// Same clear-then-bind reload as the information list, using the current client's
        /// actuators.
        /// </summary>
        private void CarregaAcionadores()
        {
            try
            {
                BSAcionadorDTO.Clear();
                BSAcionadorDTO.DataSource = _negocios.RetornaListaAcionadoresPorCliente(Cliente.Codigo);
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Deletes the actuator in Acionador, reloads the grid and clears the editors, in that
        /// order.
        /// </summary>
        private void pabtnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteExcluirTela("ACIONADORES"))
            {
                try
                {
                    _negocios.ExcluirAcionador(Acionador);
                    CarregaAcionadores();
                    Acionador = null;
                    MBoxUtil.Abrir("SUCESSO", "EXCLUIDO COM SUCESSO.", this.Text, false, false, false);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
            {
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA EXCLUIR.", this.Text, false, false, false);
            }
        }

        private void pabtnLimpar_Click(object sender, EventArgs e)
        {
            Acionador = null;
        }

        /// <summary>
        /// Refreshes a tab's contents when it becomes visible. The routes tab reloads the selected
        /// route. The shifts, journeys and holidays tab runs its four loaders in sequence, each
        /// with a fresh EventArgs and the tab control as sender.
        /// </summary>
        private void pxtcPlacas_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            try
            {
                if (e.Page == xtpRotas)
                {
                    prcbxRota_SelectedIndexChanged(sender, new EventArgs());
                }
                else if(e.Page == xtpTurnosJornadasFeriados)
                {
                    pgcbxCodigoTurno_SelectedIndexChanged(sender, new EventArgs());
                    CarregaFeriadosCadastradosParaCliente();
                    pgcbxJornada_SelectedIndexChanged(sender, new EventArgs());
                    pgcbxNumeroRota_SelectedIndexChanged(sender, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Loads the route whose number is in the route combo for the current client and shows its
        /// name and reader addresses. When no route is stored, the name is cleared and every
        /// address box is unchecked.
        /// </summary>
        private void prcbxRota_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A blank or non-numeric route number throws here; the catch shows the error and
                // leaves the editors as they were.
                Int32 numeroRotaTemp = Convert.ToInt32(prcbxRota.Text.Trim());
                var rotaDTO = _negocios.RetornarRotaUniversalClienteNumero(Cliente.Codigo, numeroRotaTemp);

                if (rotaDTO != null)
                {
                    prtxtNomeRota.Text = rotaDTO.NomeRota;
                    RotaCarregaAlteraEnderecos(rotaDTO.Rota, false, false, false, false, false);
                }
                else
                {
                    prtxtNomeRota.Text = String.Empty;
                    RotaCarregaAlteraEnderecos(String.Empty, false, false, false, false, false);
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Performs the same lookup and display as the route combo handler, on demand.
        /// </summary>
        private void prbtnLerTodos_Click(object sender, EventArgs e)
        {
            try
            {
                Int32 numeroRotaTemp = Convert.ToInt32(prcbxRota.Text.Trim());
                var rotaDTO = _negocios.RetornarRotaUniversalClienteNumero(Cliente.Codigo, numeroRotaTemp);
                if (rotaDTO != null)
                {
                    prtxtNomeRota.Text = rotaDTO.NomeRota;
                    RotaCarregaAlteraEnderecos(rotaDTO.Rota, false, false, false, false, false);
                }
                else
                {
                    prtxtNomeRota.Text = String.Empty;
                    RotaCarregaAlteraEnderecos(String.Empty, false, false, false, false, false);
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Sets every address check box inside the tab pages of prxtcEnderecos from one of three
        /// sources. A comma-separated route string is applied entry by entry. The code C applies
        /// the four default reader flags by caption. An empty string sets every box to
        /// pHabilitaTodos.
        /// </summary>
        private void RotaCarregaAlteraEnderecos(String pStringRota, bool pHabilitaTodos = false, bool pLeitorUM = false, bool pLeitorDOIS = false, bool pLeitorTRES = false, bool pLeitorQUATRO = false)
        {
            var lstVerificadores = new List<string>();
            // The route string is split only when it is a real route, so an empty string and C
            // never fill lstVerificadores.
            if (pStringRota != String.Empty && !pStringRota.Equals("C"))
                lstVerificadores = pStringRota.Split(new char[] { ',' }).ToList();

            List<GroupControl> lstGrupos = new List<GroupControl>();
            foreach (XtraTabPage page in prxtcEnderecos.TabPages)
            {
                foreach (var controle in page.Controls)
                {
                    if (controle is GroupControl) lstGrupos.Add((GroupControl)controle);
                }
            }
            // Group boxes are sorted by caption, and the check boxes in each group are sorted by
            // caption below. One running index continues across groups, so the order of the route
            // string entries depends on these captions. For example, with two groups of two boxes,
            // entry index 2 sets the first box of the second group.
            lstGrupos = lstGrupos.OrderBy(o => o.Text).ToList();

            Int32 controleIndiceTemp = 0;
            foreach (var grupoControl in lstGrupos)
            {
                List<CheckEdit> listaChkTemp = new List<CheckEdit>();
                foreach (var controle in grupoControl.Controls)
                {
                    if (controle is CheckEdit) listaChkTemp.Add((CheckEdit)controle);
                }
                listaChkTemp = listaChkTemp.OrderBy(o => o.Text).ToList();

                foreach (var checkEdit in listaChkTemp)
                {
                    // In route mode, the string must have at least as many entries as there are
                    // check boxes. A shorter string makes the index run past the list and throw;
                    // the calling handlers catch this.
                    if (pStringRota != String.Empty && !pStringRota.Equals("C"))
                        checkEdit.Checked = UtilClasses.TransformaBoolean(lstVerificadores[controleIndiceTemp].ToString());
                    else if (pStringRota == "C")
                    {
                        // In C mode only captions that exactly match one of these four texts,
                        // including the leading space, take a flag; every other box is unchecked.
                        switch (checkEdit.Text)
                        {
                            case " Leitora 1": checkEdit.Checked = pLeitorUM; break;
                            case " Leitora 2": checkEdit.Checked = pLeitorDOIS; break;
                            case " Leitora 3": checkEdit.Checked = pLeitorTRES; break;
                            case " Leitora 4": checkEdit.Checked = pLeitorQUATRO; break;
                            default: checkEdit.Checked = false; break;
                        }
                    }
                    else
                    {
                        checkEdit.Checked = pHabilitaTodos;
                    }
                    // The index advances for every box in every mode, but it is read only in route
                    // mode.
                    controleIndiceTemp++;
                }
            }
        }

        private void prbtnHabilitarTodos_Click(object sender, EventArgs e)
        {
            // The empty string selects the fill-all mode, and true checks every address box.
            RotaCarregaAlteraEnderecos(String.Empty, true);
        }

        private void prbtnDesabilitarTodos_Click(object sender, EventArgs e)
        {
            // The default false for pHabilitaTodos unchecks every address box.
            RotaCarregaAlteraEnderecos(String.Empty);
        }

        private void prbtnCopiarPadrao_Click(object sender, EventArgs e)
        {
            try
            {
                // C mode copies the four default reader check boxes onto the matching reader boxes
                // in every group and unchecks all other boxes.
                RotaCarregaAlteraEnderecos("C", false, prckPadraoLeitora1.Checked, prckPadraoLeitora2.Checked, prckPadraoLeitora3.Checked, prckPadraoLeitora4.Checked);
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }
    }
}
