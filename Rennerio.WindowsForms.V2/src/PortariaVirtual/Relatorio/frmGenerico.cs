/*
 * Shows one chosen kind of registry record in a read-only grid, optionally limited to one client,
 * and can print what the grid shows. The load handler fills the client lookup. The type combo
 * handler decides whether the per-client checkbox and the lookup can be used. The consult button
 * reads the combo, the checkbox and the lookup to pick which GenericoNegocios method feeds
 * gcGenerico, and for the types that offer the per-client filter the unfiltered path drops rows
 * whose CodigoCliente belongs to a cancelled client before binding. All data access goes through
 * the single _negocios instance created in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Rennerio.View.Monitoramento.Relatorio;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Relatorio;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.LookAndFeel;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    public partial class frmGenerico : Form, IGenericoView
    {
        /// <summary>
        /// Business object behind every query on this form; it is built with the form itself as its
        /// IGenericoView, so it holds a reference back to this view.
        /// </summary>
        private GenericoNegocios _negocios;

        /// <summary>
        /// Inicializa os componentes do form e o objeto de negócios.
        /// </summary>
        public frmGenerico()
        {
            // Controls are created first, so they already exist when the business object is handed
            // this form as its view on the next line.
            InitializeComponent();
            _negocios = new GenericoNegocios(this);
        }

        /// <summary>
        /// Runs the query for the type shown in cbxTipo, binds the result to gcGenerico, sizes the
        /// columns and writes the row count; a combo text that matches no case leaves the previous
        /// DataSource bound.
        /// </summary>
        private void btnConsultarAcessos_Click(object sender, EventArgs e)
        {
            // Removing the previous type's columns lets the view build new columns from the DTO
            // bound below; otherwise the columns of the last report would stay while a list of
            // another DTO type is bound.
            gvGenerico.Columns.Clear();

            // Fetched once per click, before the switch, and read by each unfiltered branch that
            // strips cancelled clients; it is fetched even when the chosen type never reads it.
            List<PRT_ClienteDTO> clientesCancelados = _negocios.RetornaListaClientesCancelados();

            // Dispatch is by the exact display text of the combo, so each case label must match an
            // item in the designer list character for character, accents included, or that type
            // matches no case.
            switch (cbxTipo.Text)
            {
                case "ACIONADORES":

                    // Unchecked means all clients: the full list is loaded and then rows of
                    // cancelled clients are removed; checked means the per-client query for the
                    // code selected in luClientes.
                    if (!ckFiltraCondominio.Checked)
                    {
                        List<PRT_AcionadorDTO> acionadorDTO = _negocios.RetornaListaAcionadores();
                        List<PRT_AcionadorDTO> acionadorDTONovo = new List<PRT_AcionadorDTO>();

                        // The removal runs only when there is at least one cancelled client and at
                        // least one row; otherwise the list is bound as returned, which may be
                        // null or empty.
                        if (clientesCancelados != null && clientesCancelados.Count > 0)
                        {
                            if (acionadorDTO != null && acionadorDTO.Count > 0)
                            {
                                // Keeps a row only when its CodigoCliente is not among the
                                // cancelled clients' Codigo values, rebuilding that projection for
                                // every row. Example: cancelled codes 3 and 7 and rows with
                                // CodigoCliente 3, 5, 7, 5 leave the two rows with 5.
                                acionadorDTONovo = acionadorDTO.Where(acionador => !clientesCancelados.Select(cliente => cliente.Codigo).Contains(acionador.CodigoCliente)).ToList();

                                acionadorDTO = acionadorDTONovo;
                            }
                        }

                        // Binding a List of DTOs lets the emptied grid view create one column per
                        // public property of that DTO.
                        gcGenerico.DataSource = acionadorDTO;
                    }
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaAcionadoresPorCondominio(Convert.ToInt32(luClientes.EditValue));

                    break;

                case "APARTAMENTOS":

                    // Same pattern as ACIONADORES; on the checked path the lookup's EditValue
                    // holds the selected client's Codigo (its ValueMember), and Convert.ToInt32
                    // turns a null EditValue into 0.
                    if (!ckFiltraCondominio.Checked)
                    {
                        List<PRT_ApartamentoDTO> apartamentoDTO = _negocios.RetornaListaApartamentos();
                        List<PRT_ApartamentoDTO> apartamentoDTONovo = new List<PRT_ApartamentoDTO>();

                        if (clientesCancelados != null && clientesCancelados.Count > 0)
                        {
                            if (apartamentoDTO != null && apartamentoDTO.Count > 0)
                            {
                                apartamentoDTONovo = apartamentoDTO.Where(apartamento => !clientesCancelados.Select(cliente => cliente.Codigo).Contains(apartamento.CodigoCliente)).ToList();

                                apartamentoDTO = apartamentoDTONovo;
                            }
                        }

                        gcGenerico.DataSource = apartamentoDTO;
                    }
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaApartamentosPorCliente(Convert.ToInt32(luClientes.EditValue));

                    break;

                case "BIOMETRIAS":

                    if (!ckFiltraCondominio.Checked)
                    {
                        List<PRT_BiometriaDTO> biometriaDTO = _negocios.RetornaListaBiometrias();
                        List<PRT_BiometriaDTO> biometriaDTONovo = new List<PRT_BiometriaDTO>();

                        if (clientesCancelados != null && clientesCancelados.Count > 0)
                        {
                            if (biometriaDTO != null && biometriaDTO.Count > 0)
                            {
                                biometriaDTONovo = biometriaDTO.Where(biometria => !clientesCancelados.Select(cliente => cliente.Codigo).Contains(biometria.CodigoCliente)).ToList();

                                biometriaDTO = biometriaDTONovo;
                            }
                        }

                        gcGenerico.DataSource = biometriaDTO;
                    }
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaBiometriasPorCliente(Convert.ToInt32(luClientes.EditValue));

                    break;

                case "DISPOSITIVOS":

                    if (!ckFiltraCondominio.Checked)
                    {
                        List<PRT_DispositivoDTO> dispositivoDTO = _negocios.RetornaListaDispositivos();
                        List<PRT_DispositivoDTO> dispositivoDTONovo = new List<PRT_DispositivoDTO>();

                        if (clientesCancelados != null && clientesCancelados.Count > 0)
                        {
                            if (dispositivoDTO != null && dispositivoDTO.Count > 0)
                            {
                                dispositivoDTONovo = dispositivoDTO.Where(dispositivo => !clientesCancelados.Select(cliente => cliente.Codigo).Contains(dispositivo.CodigoCliente)).ToList();

                                dispositivoDTO = dispositivoDTONovo;
                            }
                        }

                        gcGenerico.DataSource = dispositivoDTO;
                    }
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaDispositivosPorCliente(Convert.ToInt32(luClientes.EditValue));

                    break;

                case "CLIENTES":

                    // The CLIENTES report uses the active-client query instead of removing
                    // cancelled clients here, and it ignores the checkbox, which
                    // cbxTipo_EditValueChanged disables for this type.
                    gcGenerico.DataSource = _negocios.RetornaClientesAtivos();
                    break;

                // CONTACT IDS, EMPRESAS and FRASES bind their lists unchanged: no per-client query
                // and no cancelled-client removal.
                case "CONTACT IDS":

                    gcGenerico.DataSource = _negocios.RetornaListaContactID();
                    break;

                case "EMPRESAS":

                    gcGenerico.DataSource = _negocios.RetornaListaEmpresas();
                    break;

                case "FRASES":

                    gcGenerico.DataSource = _negocios.RetornaListaFrases();
                    break;

                case "INFORMAÇÕES CONDOMINIO":

                    if (!ckFiltraCondominio.Checked)
                    {
                        List<PRT_InformacaoClienteDTO> informacaoDTO = _negocios.RetornaListaInformacaoCondominio();
                        List<PRT_InformacaoClienteDTO> informacaoDTONovo = new List<PRT_InformacaoClienteDTO>();

                        if (clientesCancelados != null && clientesCancelados.Count > 0)
                        {
                            if (informacaoDTO != null && informacaoDTO.Count > 0)
                            {
                                informacaoDTONovo = informacaoDTO.Where(informacao => !clientesCancelados.Select(cliente => cliente.Codigo).Contains(informacao.CodigoCliente)).ToList();

                                informacaoDTO = informacaoDTONovo;
                            }
                        }

                        gcGenerico.DataSource = informacaoDTO;
                    }
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaInformacaoCondominioPorCliente(Convert.ToInt32(luClientes.EditValue));

                    break;

                case "MANUTENÇÕES":

                    if (!ckFiltraCondominio.Checked)
                    {
                        List<PRO_ManutencaoDTO> manutencaoDTO = _negocios.RetornaListaManutencoes();
                        List<PRO_ManutencaoDTO> manutencaoDTONovo = new List<PRO_ManutencaoDTO>();

                        if (clientesCancelados != null && clientesCancelados.Count > 0)
                        {
                            if (manutencaoDTO != null && manutencaoDTO.Count > 0)
                            {
                                manutencaoDTONovo = manutencaoDTO.Where(manutencao => !clientesCancelados.Select(cliente => cliente.Codigo).Contains(manutencao.CodigoCliente)).ToList();

                                manutencaoDTO = manutencaoDTONovo;
                            }
                        }

                        gcGenerico.DataSource = manutencaoDTO;
                    }
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaManutencoesPorCliente(Convert.ToInt32(luClientes.EditValue));

                    break;

                case "NOBREAKS":

                    if (!ckFiltraCondominio.Checked)
                    {
                        // NOBREAKS lists are PRO_BancoBateriaDTO rows; they are filtered by their
                        // CodigoCliente in the same way as the PRT types.
                        List<PRO_BancoBateriaDTO> bancoDTO = _negocios.RetornaListaNoBreaks();
                        List<PRO_BancoBateriaDTO> bancoDTONovo = new List<PRO_BancoBateriaDTO>();

                        if (clientesCancelados != null && clientesCancelados.Count > 0)
                        {
                            if (bancoDTO != null && bancoDTO.Count > 0)
                            {
                                bancoDTONovo = bancoDTO.Where(nobreak => !clientesCancelados.Select(cliente => cliente.Codigo).Contains(nobreak.CodigoCliente)).ToList();

                                bancoDTO = bancoDTONovo;
                            }
                        }

                        gcGenerico.DataSource = bancoDTO;
                    }
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaNoBreaksPorCliente(Convert.ToInt32(luClientes.EditValue));
                    break;

                // PARÂMETROS is bound unchanged and does not read the checkbox.
                case "PARÂMETROS":

                    gcGenerico.DataSource = _negocios.RetornaListaParametros();
                    break;

                case "PERFIL DO USUÁRIO":

                    // This type disables the checkbox but its Checked state is left as it was, so
                    // testing Enabled as well lets the list load even when a check is carried over
                    // from a previous type; nothing is bound only when the box is both enabled and
                    // checked.
                    if (!ckFiltraCondominio.Checked || !ckFiltraCondominio.Enabled)
                        gcGenerico.DataSource = _negocios.RetornaListaPerfilDoUsuario();
                    break;

                case "PLACAS":

                    if (!ckFiltraCondominio.Checked)
                    {
                        List<PRO_PlacaDTO> placaDTO = _negocios.RetornaListaPlacas();
                        List<PRO_PlacaDTO> placaDTONovo = new List<PRO_PlacaDTO>();

                        if (clientesCancelados != null && clientesCancelados.Count > 0)
                        {
                            if (placaDTO != null && placaDTO.Count > 0)
                            {
                                placaDTONovo = placaDTO.Where(placa => !clientesCancelados.Select(cliente => cliente.Codigo).Contains(placa.CodigoCliente)).ToList();

                                placaDTO = placaDTONovo;
                            }
                        }

                        gcGenerico.DataSource = placaDTO;
                    }
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaPlacasPorCliente(Convert.ToInt32(luClientes.EditValue));
                    break;

                case "RESIDENTES":

                    if (!ckFiltraCondominio.Checked)
                    {
                        List<PRT_ResidenteDTO> residenteDTO = _negocios.RetornaListaResidentes();
                        List<PRT_ResidenteDTO> residenteDTONovo = new List<PRT_ResidenteDTO>();

                        if (clientesCancelados != null && clientesCancelados.Count > 0)
                        {
                            if (residenteDTO != null && residenteDTO.Count > 0)
                            {
                                residenteDTONovo = residenteDTO.Where(residente => !clientesCancelados.Select(cliente => cliente.Codigo).Contains(residente.CodigoCliente)).ToList();

                                residenteDTO = residenteDTONovo;
                            }
                        }

                        gcGenerico.DataSource = residenteDTO;
                    }
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaResidentesPorCliente(Convert.ToInt32(luClientes.EditValue));
                    break;

                case "FUNCIONARIOS":

                    if (!ckFiltraCondominio.Checked)
                    {
                        List<PRT_FuncionarioDTO> funcionarioDTO = _negocios.RetornaListaFuncionarios();
                        List<PRT_FuncionarioDTO> funcionarioDTONovo = new List<PRT_FuncionarioDTO>();

                        if (clientesCancelados != null && clientesCancelados.Count > 0)
                        {
                            if (funcionarioDTO != null && funcionarioDTO.Count > 0)
                            {
                                funcionarioDTONovo = funcionarioDTO.Where(funcionario => !clientesCancelados.Select(cliente => cliente.Codigo).Contains(funcionario.CodigoCliente)).ToList();

                                funcionarioDTO = funcionarioDTONovo;
                            }
                        }

                        gcGenerico.DataSource = funcionarioDTO;
                    }
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaFuncionariosPorCliente(Convert.ToInt32(luClientes.EditValue));

                    break;

                case "SETORES":

                    if (!ckFiltraCondominio.Checked)
                    {
                        List<PRT_SetoresDTO> setorDTO = _negocios.RetornaListaSetores();
                        List<PRT_SetoresDTO> setorDTONovo = new List<PRT_SetoresDTO>();

                        if (clientesCancelados != null && clientesCancelados.Count > 0)
                        {
                            if (setorDTO != null && setorDTO.Count > 0)
                            {
                                setorDTONovo = setorDTO.Where(setor => !clientesCancelados.Select(cliente => cliente.Codigo).Contains(setor.CodigoCliente)).ToList();

                                setorDTO = setorDTONovo;
                            }
                        }

                        gcGenerico.DataSource = setorDTO;
                    }
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaSetoresPorCliente(Convert.ToInt32(luClientes.EditValue));
                    break;

                case "TERMINAIS BIOMETRICOS":

                    if (!ckFiltraCondominio.Checked)
                    {
                        List<PRO_TerminalBiometricoDTO> terminalBiometricoDTO = _negocios.RetornaListaTerminaisBiometricos();
                        List<PRO_TerminalBiometricoDTO> terminalBiometricoDTONovo = new List<PRO_TerminalBiometricoDTO>();

                        if (clientesCancelados != null && clientesCancelados.Count > 0)
                        {
                            if (terminalBiometricoDTO != null && terminalBiometricoDTO.Count > 0)
                            {
                                terminalBiometricoDTONovo = terminalBiometricoDTO.Where(terminalBiometrico => !clientesCancelados.Select(cliente => cliente.Codigo).Contains(terminalBiometrico.CodigoCliente)).ToList();

                                terminalBiometricoDTO = terminalBiometricoDTONovo;
                            }
                        }

                        gcGenerico.DataSource = terminalBiometricoDTO;
                    }
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaTerminaisBiometricosPorCliente(Convert.ToInt32(luClientes.EditValue));

                    break;

                case "VEICULOS":

                    if (!ckFiltraCondominio.Checked)
                    {
                        // One method serves both paths here: the unfiltered call passes -1 and the
                        // checked path passes the selected code; the -1 result still has cancelled
                        // clients removed.
                        List<PRT_VeiculoDTO> veiculoDTO = _negocios.RetornaListaVeiculos(-1);
                        List<PRT_VeiculoDTO> veiculoDTONovo = new List<PRT_VeiculoDTO>();

                        if (clientesCancelados != null && clientesCancelados.Count > 0)
                        {
                            if (veiculoDTO != null && veiculoDTO.Count > 0)
                            {
                                veiculoDTONovo = veiculoDTO.Where(veiculo => !clientesCancelados.Select(cliente => cliente.Codigo).Contains(veiculo.CodigoCliente)).ToList();

                                veiculoDTO = veiculoDTONovo;
                            }
                        }

                        gcGenerico.DataSource = veiculoDTO;
                    }
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaVeiculos(Convert.ToInt32(luClientes.EditValue));
                    break;

                case "VISITANTES":

                    // VISITANTES is bound unchanged, with no cancelled-client removal.
                    gcGenerico.DataSource = _negocios.RetornaListaVisitantes();
                    break;

                case "AUTORIZADOS":

                    if (!ckFiltraCondominio.Checked)
                    {
                        // Like VEICULOS, one method serves both paths: -1 on the unfiltered path,
                        // the lookup's code on the checked path.
                        List<PRT_AutorizadoDTO> autorizadoDTO = _negocios.RetornaListaAutorizados(-1);
                        List<PRT_AutorizadoDTO> autorizadoDTONovo = new List<PRT_AutorizadoDTO>();

                        if (clientesCancelados != null && clientesCancelados.Count > 0)
                        {
                            if (autorizadoDTO != null && autorizadoDTO.Count > 0)
                            {
                                autorizadoDTONovo = autorizadoDTO.Where(autorizado => !clientesCancelados.Select(cliente => cliente.Codigo).Contains(autorizado.CodigoCliente)).ToList();

                                autorizadoDTO = autorizadoDTONovo;
                            }
                        }

                        gcGenerico.DataSource = autorizadoDTO;
                    }
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaAutorizados(Convert.ToInt32(luClientes.EditValue));
                    break;

                case "CLIENTES CANCELADOS":

                    // Lists the cancelled clients themselves through a new call, separate from the
                    // list fetched before the switch.
                    gcGenerico.DataSource = _negocios.RetornaListaClientesCancelados();
                    break;
            }

            // ColumnAutoWidth is off in the designer, so each column is sized to its content here
            // rather than squeezed to the grid width.
            gvGenerico.BestFitColumns();
            gcGenerico.Refresh();

            // RowCount is read from the view after binding, so it counts the rows the view holds
            // rather than the raw list; with nothing bound it is 0.
            lblTotal.Text = "Total registros: " + gvGenerico.RowCount;
        }

        /// <summary>
        /// Loads every client into the lookup once, when the form opens; the per-client queries in
        /// the consult button use the Codigo chosen from this list.
        /// </summary>
        private void frmGenerico_Load(object sender, EventArgs e)
        {
            List<PRT_ClienteDTO> ClienteDTO = _negocios.RetornaListaClientes();

            // NomeFantasia is overwritten because it is the lookup's DisplayMember and only
            // column; e.g. Codigo 12 with RazaoSocial "ABC" is shown as "12 - ABC".
            foreach (PRT_ClienteDTO item in ClienteDTO)
                item.NomeFantasia = item.Codigo + " - " + item.RazaoSocial;

            // Replaces the BindingSource assigned in the designer with the list itself;
            // ValueMember Codigo and DisplayMember NomeFantasia still apply to it.
            luClientes.Properties.DataSource = ClienteDTO;
            // Selects the first client, so EditValue already holds a Codigo when the user ticks
            // the checkbox without opening the lookup.
            luClientes.ItemIndex = 0;
        }

        /// <summary>
        /// The lookup follows Checked alone here; the last line of cbxTipo_EditValueChanged also
        /// requires the checkbox to be enabled.
        /// </summary>
        private void ckFiltraCondominio_CheckedChanged(object sender, EventArgs e)
        {
            if (ckFiltraCondominio.Checked)
                luClientes.Enabled = true;
            else
                luClientes.Enabled = false;
        }

        /// <summary>
        /// Builds a report titled with the current type and embeds the live gcGenerico in its
        /// Detail band through a WinControlContainer, so the preview shows whatever the grid holds
        /// when the button is pressed; an empty grid gives an empty report.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            LayoutImpressao.xtraGenerico xtraGenerico = new LayoutImpressao.xtraGenerico();
            WinControlContainer wController = new WinControlContainer();
            wController.WinControl = gcGenerico;

            xtraGenerico.Detail.Controls.Add(wController);
            // The title is taken from cbxTipo.Text, which can differ from the bound data if the
            // type was changed after the last query.
            xtraGenerico.xrLabel2.Text = "RELATÓRIO DE " + cbxTipo.Text;

            ReportPrintTool tool = new ReportPrintTool(xtraGenerico, false);
            // Opens the ribbon preview window with the application's default look and feel.
            tool.ShowRibbonPreview(UserLookAndFeel.Default);
        }

        /// <summary>
        /// Only unbinds the grid; the columns, the total label and the type selection stay as they
        /// are until the next query.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            gcGenerico.DataSource = null;
        }

        private void cbxTipo_EditValueChanged(object sender, EventArgs e)
        {
            // The lookup is disabled on every type change. After the switch it is enabled again
            // when the new type allows filtering and the checkbox is checked.
            luClientes.Enabled = false;

            // Types that have a per-client query in btnConsultarAcessos_Click enable the checkbox
            // and the rest disable it; Checked is never reset here, so a check survives a switch
            // to a type that disables the box.
            switch (cbxTipo.Text)
            {
                case "ACIONADORES":
                    ckFiltraCondominio.Enabled = true;
                    break;
                case "APARTAMENTOS":
                    ckFiltraCondominio.Enabled = true;
                    break;
                case "BIOMETRIAS":
                    ckFiltraCondominio.Enabled = true;
                    break;
                case "DISPOSITIVOS":
                    ckFiltraCondominio.Enabled = true;
                    break;
                case "CLIENTES":
                    ckFiltraCondominio.Enabled = false;
                    break;
                case "CONTACT IDS":
                    ckFiltraCondominio.Enabled = false;
                    break;
                case "EMPRESAS":
                    ckFiltraCondominio.Enabled = false;
                    break;
                case "FRASES":
                    ckFiltraCondominio.Enabled = false;
                    break;
                case "INFORMAÇÕES CONDOMINIO":
                    ckFiltraCondominio.Enabled = true;
                    break;
                case "MANUTENÇÕES":
                    ckFiltraCondominio.Enabled = true;
                    break;
                case "NOBREAKS":
                    ckFiltraCondominio.Enabled = true;
                    break;
                case "PARÂMETROS":
                    ckFiltraCondominio.Enabled = false;
                    break;
                case "PERFIL DO USUÁRIO":
                    // Disabling the box here is what lets the PERFIL DO USUÁRIO case in the
                    // consult handler load its list despite a leftover check.
                    ckFiltraCondominio.Enabled = false;
                    break;
                case "PLACAS":
                    ckFiltraCondominio.Enabled = true;
                    break;
                case "RESIDENTES":
                    ckFiltraCondominio.Enabled = true;
                    break;
                case "FUNCIONARIOS":
                    ckFiltraCondominio.Enabled = true;
                    break;
                case "SETORES":
                    ckFiltraCondominio.Enabled = true;
                    break;
                case "TERMINAIS BIOMETRICOS":
                    ckFiltraCondominio.Enabled = true;
                    break;
                case "VEICULOS":
                    ckFiltraCondominio.Enabled = true;
                    break;
                case "VISITANTES":
                    ckFiltraCondominio.Enabled = false;
                    break;
                case "AUTORIZADOS":
                    ckFiltraCondominio.Enabled = true;
                    break;
                case "CLIENTES CANCELADOS":
                    ckFiltraCondominio.Enabled = false;
                    break;
            }

            // Example: with the box checked, switching from PLACAS to FRASES leaves the lookup
            // disabled, and switching back to PLACAS enables it again because Checked was kept.
            luClientes.Enabled = ckFiltraCondominio.Enabled && ckFiltraCondominio.Checked;
        }
    }
}
