/*
 * Runs the apartment part of the client form: deleting an apartment, starting a new one, and
 * keeping up the residents, employees, authorized people, devices, biometrics and vehicles tied to
 * it, plus the UTech and Intelbras user lists. Each child list follows one cycle: a left
 * double-click on a grid row makes that row the current item, Salvar checks a screen permission, a
 * client code above zero, a non-blank apartment number and usually one required field, then calls
 * _negocios and reloads the grid through its Carrega method, and Limpar sets the current item to
 * null. ValidaApartamentoComoCadastrado switches the form between a new apartment and a saved one:
 * it enables or disables the delete button and the dependent tab pages, and when enabling it
 * resets every current item and reloads every grid. Most handlers catch their own exceptions and
 * show ex.Message through MBoxUtil.Abrir.
 */
using Rennerio.Classes;
using Rennerio.Negocios;
using Rennerio.View;
using Rennerio.View.Monitoramento.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmCliente : Form, IClienteView
    {
        /// <summary>
        /// Deletes the current apartment only when four checks pass in this order: "APARTAMENTOS"
        /// allows deletion, no residents are listed, no devices are listed, and the user answers
        /// Yes. The confirmation is therefore never shown while residents or devices exist. When
        /// deletion is not allowed, the method does nothing and shows no message. Employees,
        /// authorized people, biometrics and vehicles are not checked here.
        /// </summary>
        private void abtnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteExcluirTela("APARTAMENTOS"))
            {
                try
                {
                    // A null list and an empty list both count as "no residents". For example, a
                    // list with one resident stops here with a warning, and the device query is
                    // never made.
                    List<PRT_ResidenteDTO> listResidente = _negocios.RetornaListaResidentes();
                    if (listResidente != null && listResidente.Count > 0)
                        MBoxUtil.Abrir("ATENÇÃO", "EXISTEM RESIDENTES CADASTRADOS NÃO É POSSIVEL EXCLUIR.", this.Text, false, false, false);
                    else
                    {
                        // This uses the same RetornaListaDispositivos call that fills the device
                        // grid. After the last device is deleted in adbtnExcluirDispositivo_Click,
                        // this check passes.
                        List<PRT_DispositivoDTO> listDispositivos = _negocios.RetornaListaDispositivos();
                        if (listDispositivos != null && listDispositivos.Count > 0)
                            MBoxUtil.Abrir("ATENÇÃO", "EXISTEM DISPOSITIVOS CADASTRADOS NÃO É POSSIVEL EXCLUIR.", this.Text, false, false, false);
                        else
                        {
                            // This is the only call in the file whose return value is compared
                            // with DialogResult.Yes. Any other answer ends the handler without
                            // deleting.
                            if (MBoxUtil.Abrir("ATENÇÃO", "DESEJA REALMENTE EXCLUIR?", this.Text, true, false, false) == DialogResult.Yes)
                            {
                                // ExcluirApartamento reports its outcome as a bool. A false result
                                // shows a generic error. An exception goes to the catch below and
                                // shows its own message instead.
                                if (_negocios.ExcluirApartamento(Apartamento))
                                    MBoxUtil.Abrir("SUCESSO", "EXCLUIDO COM SUCESSO.", this.Text, false, false, false);
                                else
                                    MBoxUtil.Abrir("ERRO", "OCORREU UM ERRO DURANTE O PROCESSO.", this.Text, false, false, false);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the queries, the dialogs or the delete ends up here. The
                    // last argument to MBoxUtil.Abrir is true only in the catch blocks of this
                    // file and false in every other call.
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
        }

        /// <summary>
        /// Starts a new apartment. It clears Apartamento, disables the dependent tabs through
        /// ValidaApartamentoComoCadastrado(false), and puts the cursor in the apartment number box.
        /// Because false is passed, no grid is reloaded, so the UTech and Intelbras loaders that
        /// read Apartamento are not reached while it is null.
        /// </summary>
        private void abtnNovoRegistro_Click(object sender, EventArgs e)
        {
            try
            {
                Apartamento = null;
                ValidaApartamentoComoCadastrado(false);
                atxtNumeroApartamento.Focus();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Limpar for residents only sets Residente to null. The try block catches whatever the
        /// property setter throws.
        /// </summary>
        private void arbtnLimparResidente_Click(object sender, EventArgs e)
        {
            try
            {
                Residente = null;
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Saves the current resident after three checks in order: permission for "APARTAMENTOS -
        /// RESIDENTES", a client code above zero with a non-blank apartment number, and a non-blank
        /// name. Only the photo is passed to SalvarAtualizarResidente. The grid is reloaded after
        /// the save so that the new or changed row shows.
        /// </summary>
        private void arbtnSalvarResidente_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("APARTAMENTOS - RESIDENTES"))
            {
                try
                {
                    // The apartment check reads the text box, not the Apartamento property. For
                    // example, Codigo 0 gives the error below, and so does a number of "  ", which
                    // becomes empty after Trim.
                    if (Cliente.Codigo > 0 && atxtNumeroApartamento.Text.Trim() != string.Empty)
                    {
                        // Trim makes a name made only of spaces count as empty, so it is rejected
                        // like a blank one.
                        if (artxtNome.Text.Trim().Length > 0)
                        {
                            _negocios.SalvarAtualizarResidente(arpbxImagem.Image);
                            CarregaResidentes();
                            MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", this.Text, false, false, false);
                        }
                        else
                        {
                            // This warning uses MessageBox.Show directly, unlike the other
                            // messages. Focus then returns to the name box so the user can type
                            // it.
                            MessageBox.Show("Preencha o nome do residente!", "Atenção");
                            artxtNome.Focus();
                        }
                    }
                    else
                        MBoxUtil.Abrir("ERRO", "NÃO PODE SALVAR SEM NUMERO DE APARTAMENTO.", this.Text, false, false, false);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)sender).Text, this.Text, false, false, false);
        }

        /// <summary>
        /// A left double-click on a resident row makes that row the current Residente.
        /// </summary>
        private void argvResidentes_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative row handles, which DevExpress uses for group rows and other special
                // rows, are skipped. A click on a group header therefore does nothing.
                if (e.RowHandle >= 0)
                {
                    // The focused row is cast on every click, single clicks included, but only a
                    // left click with Clicks == 2 assigns it. A row that is not a PRT_ResidenteDTO
                    // would throw, and the catch would report it.
                    PRT_ResidenteDTO gridView = (PRT_ResidenteDTO)argvResidentes.GetFocusedRow();
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                        Residente = gridView;
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Limpar for employees only sets Funcionario to null.
        /// </summary>
        private void afbtnLimpar_Click(object sender, EventArgs e)
        {
            try
            {
                Funcionario = null;
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Uses the same three checks as the resident save, with permission "APARTAMENTOS -
        /// FUNCIONÁRIOS" and the employee name as the required field. SalvarAtualizarFuncionario
        /// gets false as its first argument plus the photo, and then the employee grid is reloaded.
        /// </summary>
        private void afbtnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("APARTAMENTOS - FUNCIONÁRIOS"))
            {
                try
                {
                    // The same client-code and apartment-number check as every other save and
                    // delete handler in this file.
                    if (Cliente.Codigo > 0 && atxtNumeroApartamento.Text.Trim() != string.Empty)
                    {
                        if (aftxtNome.Text.Trim().Length > 0)
                        {
                            _negocios.SalvarAtualizarFuncionario(false, afpbxImagem.Image);
                            CarregaFuncionarios();
                            MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", this.Text, false, false, false);
                        }
                        else
                        {
                            MessageBox.Show("Preencha o nome do funcionario!", "Atenção");
                            aftxtNome.Focus();
                        }
                    }
                    else
                        MBoxUtil.Abrir("ERRO", "NÃO PODE SALVAR SEM NUMERO DE APARTAMENTO.", this.Text, false, false, false);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)sender).Text, this.Text, false, false, false);
        }

        /// <summary>
        /// A left double-click on an employee row makes it the current Funcionario. The row-handle
        /// and click rules are the same as for residents.
        /// </summary>
        private void afgvFuncionarios_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_FuncionarioDTO gridView = (PRT_FuncionarioDTO)afgvFuncionarios.GetFocusedRow();
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                        Funcionario = gridView;
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Limpar for authorized people only sets Autorizado to null.
        /// </summary>
        private void aabtnLimpar_Click(object sender, EventArgs e)
        {
            try
            {
                Autorizado = null;
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Saves an authorized person under permission "APARTAMENTOS - AUTORIZADOS". It needs a
        /// non-blank aatxtNome, passes the picture from aapbxFoto, and then reloads the authorized
        /// grid.
        /// </summary>
        private void aabtnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("APARTAMENTOS - AUTORIZADOS"))
            {
                try
                {
                    if (Cliente.Codigo > 0 && atxtNumeroApartamento.Text.Trim() != string.Empty)
                    {
                        if (aatxtNome.Text.Trim().Length > 0)
                        {
                            _negocios.SalvarAtualizarAutorizado(aapbxFoto.Image);
                            CarregaAutorizados();
                            MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", this.Text, false, false, false);
                        }
                        else
                        {
                            MessageBox.Show("Preencha o nome do autorizado!", "Atenção");
                            aatxtNome.Focus();
                        }
                    }
                    else
                        MBoxUtil.Abrir("ERRO", "NÃO PODE SALVAR SEM NUMERO DE APARTAMENTO.", this.Text, false, false, false);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)sender).Text, this.Text, false, false, false);
        }

        /// <summary>
        /// A left double-click on an authorized row makes it the current Autorizado. The same
        /// handle and click rules apply.
        /// </summary>
        private void aagvAutorizados_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_AutorizadoDTO gridView = (PRT_AutorizadoDTO)aagvAutorizados.GetFocusedRow();
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                        Autorizado = gridView;
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Limpar for devices only sets Dispositivo to null.
        /// </summary>
        private void adbtnLimparDispositivo_Click(object sender, EventArgs e)
        {
            try
            {
                Dispositivo = null;
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Saves a device under permission "APARTAMENTOS - DISPOSITIVOS". The required field is the
        /// code box, and SalvarAtualizarDispositivo takes no arguments. The device grid is then
        /// reloaded, and that same list is what the apartment delete checks before it can proceed.
        /// </summary>
        private void adbtnSalvarDispositivo_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("APARTAMENTOS - DISPOSITIVOS"))
            {
                try
                {
                    if (Cliente.Codigo > 0 && atxtNumeroApartamento.Text.Trim() != string.Empty)
                    {
                        if (adtxtCode.Text.Trim().Length > 0)
                        {
                            _negocios.SalvarAtualizarDispositivo();
                            CarregaDispositivos();
                            MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", this.Text, false, false, false);
                        }
                        else
                        {
                            MessageBox.Show("Preencha o code!", "Atenção");
                            adtxtCode.Focus();
                        }
                    }
                    else
                        MBoxUtil.Abrir("ERRO", "NÃO PODE SALVAR SEM NUMERO DE APARTAMENTO.", this.Text, false, false, false);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)sender).Text, this.Text, false, false, false);
        }

        /// <summary>
        /// A left double-click on a device row makes it the current Dispositivo. The same handle
        /// and click rules apply.
        /// </summary>
        private void adgvDispositivos_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_DispositivoDTO gridView = (PRT_DispositivoDTO)adgvDispositivos.GetFocusedRow();
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                        Dispositivo = gridView;
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Enables the facility box only when the type text is exactly "CARTÃO (TAG)". The
        /// comparison is ordinal and case-sensitive. Any other choice, including blank, erases the
        /// facility text and disables the box, so a value typed for a tag does not stay behind
        /// after switching type.
        /// </summary>
        private void adcbxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (adcbxTipo.Text == "CARTÃO (TAG)")
            {
                adtxtFacility.Enabled = true;
            }
            else
            {
                adtxtFacility.Text = "";
                adtxtFacility.Enabled = false;
            }
        }

        /// <summary>
        /// Ties the eight receptor check boxes to ckUtilizaModuloGuarita. When it is checked, all
        /// eight can be edited.
        /// </summary>
        private void ckUtilizaModuloGuarita_CheckedChanged(object sender, EventArgs e)
        {
            if (ckUtilizaModuloGuarita.Checked)
            {
                ckReceptor1.Enabled = true;
                ckReceptor2.Enabled = true;
                ckReceptor3.Enabled = true;
                ckReceptor4.Enabled = true;
                ckReceptor5.Enabled = true;
                ckReceptor6.Enabled = true;
                ckReceptor7.Enabled = true;
                ckReceptor8.Enabled = true;
            }
            else
            {
                // Unchecking disables all eight receptors and also unchecks them. Checking again
                // re-enables them but leaves them unchecked, so earlier choices are not restored.
                ckReceptor1.Enabled = false;
                ckReceptor2.Enabled = false;
                ckReceptor3.Enabled = false;
                ckReceptor4.Enabled = false;
                ckReceptor5.Enabled = false;
                ckReceptor6.Enabled = false;
                ckReceptor7.Enabled = false;
                ckReceptor8.Enabled = false;
                ckReceptor1.Checked = false;
                ckReceptor2.Checked = false;
                ckReceptor3.Checked = false;
                ckReceptor4.Checked = false;
                ckReceptor5.Checked = false;
                ckReceptor6.Checked = false;
                ckReceptor7.Checked = false;
                ckReceptor8.Checked = false;
            }
        }

        /// <summary>
        /// Limpar for biometrics only sets Biometria to null.
        /// </summary>
        private void abbtnLimparBiometria_Click(object sender, EventArgs e)
        {
            try
            {
                Biometria = null;
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Saves a biometric under permission "APARTAMENTOS - BIOMETRIAS". Unlike the other saves,
        /// there is no required field beyond the apartment check, and SalvarAtualizarBiometria
        /// takes no arguments.
        /// </summary>
        private void abbtnSalvarBiometria_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("APARTAMENTOS - BIOMETRIAS"))
            {
                try
                {
                    if (Cliente.Codigo > 0 && atxtNumeroApartamento.Text.Trim() != string.Empty)
                    {
                        _negocios.SalvarAtualizarBiometria();
                        CarregaBiometrias();
                        MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", this.Text, false, false, false);
                    }
                    else
                        MBoxUtil.Abrir("ERRO", "NÃO PODE SALVAR SEM NUMERO DE APARTAMENTO.", this.Text, false, false, false);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)sender).Text, this.Text, false, false, false);
        }

        /// <summary>
        /// A left double-click on a biometric row makes it the current Biometria. The same handle
        /// and click rules apply.
        /// </summary>
        private void abgvBiometrias_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_BiometriaDTO gridView = (PRT_BiometriaDTO)abgvBiometrias.GetFocusedRow();
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                        Biometria = gridView;
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Limpar for vehicles only sets Veiculo to null.
        /// </summary>
        private void avbtnLimparVeiculo_Click(object sender, EventArgs e)
        {
            try
            {
                Veiculo = null;
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Saves a vehicle under permission "APARTAMENTOS - VEICULOS". The plate in avtxtPlaca is
        /// required, the picture comes from avpbxVeiculo, and then the vehicle grid is reloaded.
        /// </summary>
        private void avbtnSalvarVeiculo_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteGravarTela("APARTAMENTOS - VEICULOS"))
            {
                try
                {
                    if (Cliente.Codigo > 0 && atxtNumeroApartamento.Text.Trim() != string.Empty)
                    {
                        if (avtxtPlaca.Text.Trim().Length > 0)
                        {
                            _negocios.SalvarAtualizarVeiculo(avpbxVeiculo.Image);
                            CarregaVeiculos();
                            MBoxUtil.Abrir("SUCESSO", "SALVO COM SUCESSO.", this.Text, false, false, false);
                        }
                        else
                        {
                            MessageBox.Show("Preencha o nome da placa!", "Atenção");
                            avtxtPlaca.Focus();
                        }
                    }
                    else
                        MBoxUtil.Abrir("ERRO", "NÃO PODE SALVAR SEM NUMERO DE APARTAMENTO.", this.Text, false, false, false);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA " + ((SimpleButton)sender).Text, this.Text, false, false, false);
        }

        /// <summary>
        /// A left double-click on a vehicle row makes it the current Veiculo. The same handle and
        /// click rules apply.
        /// </summary>
        private void avgvVeiculos_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_VeiculoDTO gridView = (PRT_VeiculoDTO)avgvVeiculos.GetFocusedRow();
                    if (e.Button == MouseButtons.Left && e.Clicks == 2)
                        Veiculo = gridView;
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }


        /// <summary>
        /// Switches the form between new-apartment and saved-apartment modes. pHabilita sets the
        /// delete button and ten tab pages to the same state. With true, it also opens the
        /// Biometrias tab and then, for each of eight kinds of item, sets a new empty DTO as the
        /// current item and reloads the matching grid.
        /// </summary>
        private void ValidaApartamentoComoCadastrado(bool pHabilita = false)
        {
            try
            {
                abtnExcluir.Enabled = pHabilita;
                axtpResidentes.PageEnabled = pHabilita;
                axtpFuncionarios.PageEnabled = pHabilita;
                axtpAutorizados.PageEnabled = pHabilita;
                axtpDispositivos.PageEnabled = pHabilita;
                axtpBiometrias.PageEnabled = pHabilita;
                axtpVeiculos.PageEnabled = pHabilita;
                axtpParametros.PageEnabled = pHabilita;
                axtpUtech.PageEnabled = pHabilita;
                axtpIntelbras.PageEnabled = pHabilita;
                axtpMosaico.PageEnabled = pHabilita;

                // With false, nothing below runs, so the grids and current items keep their
                // previous contents while their tabs are disabled.
                if (pHabilita)
                {
                    // The Biometrias tab is selected before any reload, so it is shown even if a
                    // later load fails.
                    axtcApartamentos.SelectedTabPage = axtpBiometrias;

                    Residente = new PRT_ResidenteDTO();
                    CarregaResidentes();

                    Funcionario = new PRT_FuncionarioDTO();
                    CarregaFuncionarios();

                    Autorizado = new PRT_AutorizadoDTO();
                    CarregaAutorizados();

                    Dispositivo = new PRT_DispositivoDTO();
                    CarregaDispositivos();

                    Biometria = new PRT_BiometriaDTO();
                    CarregaBiometrias();

                    Veiculo = new PRT_VeiculoDTO();
                    CarregaVeiculos();

                    // The UTech and Intelbras loaders read Apartamento.CodigoCliente and
                    // NumeroApartamento, so Apartamento must be set before this method is called
                    // with true. These two loaders have no try block of their own. A failure in
                    // the UTech load jumps to the catch below and skips the Intelbras load.
                    UsuarioUTECH = new PRT_UTechUserDTO();
                    CarregaUsuariosUtech();

                    UsuarioIntelbras = new PRT_Int_UsuarioDTO();
                    CarregaUsuariosIntelbras();
                }
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Clears the list the BindingSource now holds, then binds a fresh list from _negocios. If
        /// the fetch throws, the assignment is skipped, the error is shown, and the grid stays on
        /// the emptied list.
        /// </summary>
        private void CarregaResidentes()
        {
            try
            {
                BSResidenteDTO.Clear();
                BSResidenteDTO.DataSource = _negocios.RetornaListaResidentes();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Uses the same clear-then-rebind steps for employees, with the same outcome on failure.
        /// </summary>
        private void CarregaFuncionarios()
        {
            try
            {
                BSFuncionarioDTO.Clear();
                BSFuncionarioDTO.DataSource = _negocios.RetornaListaFuncionarios();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Uses the same clear-then-rebind steps for authorized people.
        /// </summary>
        private void CarregaAutorizados()
        {
            try
            {
                BSAutorizadoDTO.Clear();
                BSAutorizadoDTO.DataSource = _negocios.RetornaListaAutorizados();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Uses the same clear-then-rebind steps for devices.
        /// </summary>
        private void CarregaDispositivos()
        {
            try
            {
                BSDispositivoDTO.Clear();
                BSDispositivoDTO.DataSource = _negocios.RetornaListaDispositivos();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Uses the same clear-then-rebind steps for biometrics.
        /// </summary>
        private void CarregaBiometrias()
        {
            try
            {
                BSBiometriaDTO.Clear();
                BSBiometriaDTO.DataSource = _negocios.RetornaListaBiometrias();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Uses the same clear-then-rebind steps for vehicles.
        /// </summary>
        private void CarregaVeiculos()
        {
            try
            {
                BSVeiculoDTO.Clear();
                BSVeiculoDTO.DataSource = _negocios.RetornaListaVeiculos();
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
            }
        }

        /// <summary>
        /// Loads UTech users filtered by the client code and apartment number taken from
        /// Apartamento. There is no try here, so exceptions, including one from a null Apartamento,
        /// go to the caller. In ValidaApartamentoComoCadastrado, that caller is its catch block.
        /// </summary>
        private void CarregaUsuariosUtech()
        {
            BSUtechUsuarioDTO.Clear();
            BSUtechUsuarioDTO.DataSource = _negocios.RetornaListaUsuarioUtech(Apartamento.CodigoCliente, Apartamento.NumeroApartamento);
        }

        /// <summary>
        /// Same as the UTech loader, filtered by the same two Apartamento values, and also without
        /// a try block.
        /// </summary>
        private void CarregaUsuariosIntelbras()
        {
            BSIntelbrasUsuarioDTO.Clear();
            BSIntelbrasUsuarioDTO.DataSource = _negocios.RetornaListaUsuariosIntelbras(Apartamento.CodigoCliente, Apartamento.NumeroApartamento);
        }

        /// <summary>
        /// Deletes the current resident after the "APARTAMENTOS - RESIDENTES" permission and the
        /// apartment check, with no confirmation dialog. The grid is reloaded first and Residente
        /// is cleared afterwards. The denial message is fixed text, so unlike the save handlers
        /// this one does not cast sender.
        /// </summary>
        private void arbtnExcluirResidente_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteExcluirTela("APARTAMENTOS - RESIDENTES"))
            {
                try
                {
                    if (Cliente.Codigo > 0 && atxtNumeroApartamento.Text.Trim() != string.Empty)
                    {
                        _negocios.ExcluirResidente(Residente);
                        CarregaResidentes();
                        Residente = null;
                        MBoxUtil.Abrir("SUCESSO", "EXCLUIDO COM SUCESSO.", this.Text, false, false, false);
                    }
                    else
                        MBoxUtil.Abrir("ERRO", "NÃO PODE EXCLUIR SEM NUMERO DE APARTAMENTO.", this.Text, false, false, false);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA EXCLUIR.", this.Text, false, false, false);
        }


        /// <summary>
        /// Deletes the current employee with the same steps and order as the resident delete, under
        /// permission "APARTAMENTOS - FUNCIONÁRIOS".
        /// </summary>
        private void afbtnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteExcluirTela("APARTAMENTOS - FUNCIONÁRIOS"))
            {
                try
                {
                    if (Cliente.Codigo > 0 && atxtNumeroApartamento.Text.Trim() != string.Empty)
                    {
                        _negocios.ExcluirFuncionario(Funcionario);
                        CarregaFuncionarios();
                        Funcionario = null;
                        MBoxUtil.Abrir("SUCESSO", "EXCLUIDO COM SUCESSO.", this.Text, false, false, false);
                    }
                    else
                        MBoxUtil.Abrir("ERRO", "NÃO PODE EXCLUIR SEM NUMERO DE APARTAMENTO.", this.Text, false, false, false);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA EXCLUIR.", this.Text, false, false, false);
        }

        /// <summary>
        /// Deletes the current authorized person with the same steps and order, under permission
        /// "APARTAMENTOS - AUTORIZADOS".
        /// </summary>
        private void aabtnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteExcluirTela("APARTAMENTOS - AUTORIZADOS"))
            {
                try
                {
                    if (Cliente.Codigo > 0 && atxtNumeroApartamento.Text.Trim() != string.Empty)
                    {
                        _negocios.ExcluirAutorizado(Autorizado);
                        CarregaAutorizados();
                        Autorizado = null;
                        MBoxUtil.Abrir("SUCESSO", "EXCLUIDO COM SUCESSO.", this.Text, false, false, false);
                    }
                    else
                        MBoxUtil.Abrir("ERRO", "NÃO PODE EXCLUIR SEM NUMERO DE APARTAMENTO.", this.Text, false, false, false);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA EXCLUIR.", this.Text, false, false, false);
        }

        /// <summary>
        /// Deletes the current device with the same steps and order, under permission "APARTAMENTOS
        /// - DISPOSITIVOS". Once the reloaded list is empty, the device check in abtnExcluir_Click
        /// no longer blocks the apartment delete.
        /// </summary>
        private void adbtnExcluirDispositivo_Click(object sender, EventArgs e)
        {
            if (_negocios.PermiteExcluirTela("APARTAMENTOS - DISPOSITIVOS"))
            {
                try
                {
                    if (Cliente.Codigo > 0 && atxtNumeroApartamento.Text.Trim() != string.Empty)
                    {
                        _negocios.ExcluirDispositivo(Dispositivo);
                        CarregaDispositivos();
                        Dispositivo = null;
                        MBoxUtil.Abrir("SUCESSO", "EXCLUIDO COM SUCESSO.", this.Text, false, false, false);
                    }
                    else
                        MBoxUtil.Abrir("ERRO", "NÃO PODE EXCLUIR SEM NUMERO DE APARTAMENTO.", this.Text, false, false, false);
                }
                catch (Exception ex)
                {
                    MBoxUtil.Abrir("ERRO", ex.Message, this.Text, false, false, true);
                }
            }
            else
                MBoxUtil.Abrir("ATENÇÃO", "O USUÁRIO NÃO TEM PERMISSÃO PARA EXCLUIR.", this.Text, false, false, false);
        }
    }
}
