/*
 * Lets the user pick a record type from a fixed list, optionally narrow it to one client, load the
 * matching list into a read-only grid with a row total, and print that grid. All data comes
 * through one GenericoNegocios instance, built in the constructor with this form as its
 * IGenericoView. The load handler fills the client lookup, and changing the type decides whether
 * the client checkbox applies. The checkbox in turn enables the lookup. The query button reads the
 * type text, the checkbox and the lookup value to pick which business method feeds the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.View.Monitoramento.Relatorio;
using Rennerio.Negocios.Monitoramento.Relatorio;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.LookAndFeel;
using Rennerio.Classes;
using DevExpress.XtraGrid.Columns;

namespace Rennerio.WindowsForms.Monitoramento.Relatorio
{
    public partial class frmGenerico : Form, IGenericoView
    {
        #region PROPRIEDADES
        /// <summary>
        /// Single business object for the form's lifetime; the query, load and lookup filling all
        /// call through it.
        /// </summary>
        private GenericoNegocios _negocios;
        #endregion

        #region CONSTRUTOR
        public frmGenerico()
        {
          InitializeComponent();
          // The business object receives this form as its view.
          _negocios = new GenericoNegocios(this);

        }
        #endregion

        #region EVENTOS
        /// <summary>
        /// Clearing the columns before assigning a new data source lets the grid build columns for
        /// the new list's type instead of keeping the previous type's columns.
        /// </summary>
        private void btnConsultarAcessos_Click(object sender, EventArgs e)
        {
            gvGenerico.Columns.Clear();

            // Each case label must match a cbxTipo item exactly, accents included; this switch and
            // the one in cbxTipo_EditValueChanged have to list the same texts.
            switch (cbxTipo.Text)
            {
                case "ACIONADORES":
                    // With the box checked, the lookup's EditValue (the client Codigo, per its
                    // ValueMember) is converted to int and passed to the per-client variant. Load
                    // preselects the first client, so a value is normally present.
                    if (!ckFiltraCondominio.Checked)
                        gcGenerico.DataSource = _negocios.RetornaListaAcionadores();
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaAcionadoresPorCondominio(Convert.ToInt32(luClientes.EditValue));
                    
                    break;
                case "APARTAMENTOS":
                    if (!ckFiltraCondominio.Checked)
                        gcGenerico.DataSource = _negocios.RetornaListaApartamentos();
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaApartamentosPorCliente(Convert.ToInt32(luClientes.EditValue));

                    break;
                case "BIOMETRIAS":
                    if (!ckFiltraCondominio.Checked)
                        gcGenerico.DataSource = _negocios.RetornaListaBiometrias();
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaBiometriasPorCliente(Convert.ToInt32(luClientes.EditValue));

                    break;               
                case "DISPOSITIVOS":
                    if (!ckFiltraCondominio.Checked)
                        gcGenerico.DataSource = _negocios.RetornaListaDispositivos();
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaDispositivosPorCliente(Convert.ToInt32(luClientes.EditValue));
                    
                    break;
                // Types with no per-client method ignore the checkbox; the type handler also
                // disables it for them.
                case "CLIENTES":
                    gcGenerico.DataSource = _negocios.RetornaListaClientes();
                    break;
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
                        gcGenerico.DataSource = _negocios.RetornaListaInformacaoCondominio();
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaInformacaoCondominioPorCliente(Convert.ToInt32(luClientes.EditValue));
                    
                    break;
                case "MANUTENÇÕES":
                    if (!ckFiltraCondominio.Checked)
                        gcGenerico.DataSource = _negocios.RetornaListaManutencoes();
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaManutencoesPorCliente(Convert.ToInt32(luClientes.EditValue));

                    break;
                case "NOBREAKS":
                    if (!ckFiltraCondominio.Checked)
                        gcGenerico.DataSource = _negocios.RetornaListaNoBreaks();
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaNoBreaksPorCliente(Convert.ToInt32(luClientes.EditValue));

                    break;
                case "PARÂMETROS":
                    gcGenerico.DataSource = _negocios.RetornaListaParametros();
                    break;
                case "PERFIL DO USUÁRIO":
                    // The type handler disables the checkbox for this type. The Enabled test
                    // therefore still loads the list when the box stayed checked from an earlier
                    // type. If both tests fail, no data source is assigned and the grid stays
                    // empty with cleared columns.
                    if (!ckFiltraCondominio.Checked || !ckFiltraCondominio.Enabled)
                        gcGenerico.DataSource = _negocios.RetornaListaPerfilDoUsuario();
                    break;
                case "PLACAS":
                    if (!ckFiltraCondominio.Checked)
                        gcGenerico.DataSource = _negocios.RetornaListaPlacas();
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaPlacasPorCliente(Convert.ToInt32(luClientes.EditValue));

                    break;
                case "RESIDENTES":
                    if (!ckFiltraCondominio.Checked)
                        gcGenerico.DataSource = _negocios.RetornaListaResidentes();
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaResidentesPorCliente(Convert.ToInt32(luClientes.EditValue));

                    break;
                case "FUNCIONARIOS":
                    if (!ckFiltraCondominio.Checked)
                        gcGenerico.DataSource = _negocios.RetornaListaFuncionarios();
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaFuncionariosPorCliente(Convert.ToInt32(luClientes.EditValue));

                    break;
                case "SETORES":
                    if (!ckFiltraCondominio.Checked)
                        gcGenerico.DataSource = _negocios.RetornaListaSetores();
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaSetoresPorCliente(Convert.ToInt32(luClientes.EditValue));

                    break;
                case "TERMINAIS BIOMETRICOS":
                    if (!ckFiltraCondominio.Checked)
                        gcGenerico.DataSource = _negocios.RetornaListaTerminaisBiometricos();
                    else
                        gcGenerico.DataSource = _negocios.RetornaListaTerminaisBiometricosPorCliente(Convert.ToInt32(luClientes.EditValue));

                    break;
                case "VEICULOS":
                    // One method covers both cases: unchecked passes -1, checked passes the client
                    // code, e.g. client 12 gives RetornaListaVeiculos(12).
                    gcGenerico.DataSource = _negocios.RetornaListaVeiculos(ckFiltraCondominio.Checked == false ? -1 : Convert.ToInt32(luClientes.EditValue));
                    break;
                case "VISITANTES":
                    gcGenerico.DataSource = _negocios.RetornaListaVisitantes();
                    break;
                case "AUTORIZADOS":
                    // Same -1-or-client-code convention as VEICULOS.
                    gcGenerico.DataSource = _negocios.RetornaListaAutorizados(ckFiltraCondominio.Checked == false ? -1 : Convert.ToInt32(luClientes.EditValue));
                    break;



            }

            // ColumnAutoWidth is off in the designer, so widths come only from this fit to
            // content. RowCount is read from the view after binding, so the total reflects the
            // rows the grid shows, including any auto-filter row criteria.
            gvGenerico.BestFitColumns();
            gcGenerico.Refresh();
            lblTotal.Text = "Total registros: " + gvGenerico.RowCount.ToString();
        }

        private void frmGenerico_Load(object sender, EventArgs e)
        {
            // Each client's NomeFantasia is overwritten with "Codigo - RazaoSocial" because the
            // lookup displays that column. Client 12 would therefore read "12 - " followed by its
            // RazaoSocial.
            List<PRT_ClienteDTO> listClientes = _negocios.RetornaListaClientes();

            foreach (PRT_ClienteDTO clientes in listClientes)
                clientes.NomeFantasia = clientes.Codigo + " - " + clientes.RazaoSocial;

            // This list replaces the BSClientes binding the designer set as the lookup's data
            // source.
            luClientes.Properties.DataSource = listClientes;
            // Preselects the first client so a checked filter has a code to send; an empty list
            // leaves nothing selected.
            luClientes.ItemIndex = 0;


        }

        /// <summary>
        /// The lookup's enabled state follows the checkbox. The type handler applies the same rule
        /// but also requires the checkbox to be enabled.
        /// </summary>
        private void ckFiltraCondominio_CheckedChanged(object sender, EventArgs e)
        {
          if (ckFiltraCondominio.Checked)
            luClientes.Enabled = true;
          else
            luClientes.Enabled = false;

          
        }

        /// <summary>
        /// The grid control itself is placed in the report, wrapped in a WinControlContainer, so
        /// the printout shows the grid's current rows, columns and filters.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            V2.PortariaVirtual.Relatorio.LayoutImpressao.xtraGenerico layout = new V2.PortariaVirtual.Relatorio.LayoutImpressao.xtraGenerico();
            WinControlContainer wcgenerico = new WinControlContainer();
            wcgenerico.WinControl = gcGenerico;
            layout.Detail.Controls.Add(wcgenerico);
            // The report title takes the selected type text, e.g. "RELATÓRIO DE PLACAS".
            layout.xrLabel2.Text = "RELATÓRIO DE "+cbxTipo.Text;

            // Opens an interactive ribbon preview with the application's default look and feel,
            // rather than printing directly.
            var tool = new ReportPrintTool(layout);
            tool.ShowRibbonPreview(UserLookAndFeel.Default);
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Only the grid's data source is cleared. Columns and the total label keep their last
            // state until the next query.
            gcGenerico.DataSource = null;
        }

       
        #endregion

       
        /// <summary>
        /// The lookup is disabled on every type change, then enabled again after the switch when
        /// the new type allows filtering and the checkbox is checked.
        /// </summary>
        private void cbxTipo_EditValueChanged(object sender, EventArgs e)
        {
            luClientes.Enabled = false;

            // A type whose query in btnConsultarAcessos_Click has a per-client variant or takes a
            // client code enables the checkbox. All other types disable it. Disabling leaves
            // Checked untouched.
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
            }

            // Example: with PLACAS checked, switching to FRASES disables the checkbox and the
            // lookup. Switching back to PLACAS re-enables both, because the box is still checked.
            luClientes.Enabled = ckFiltraCondominio.Enabled && ckFiltraCondominio.Checked;
        }

        private void gcGenerico_DataSourceChanged(object sender, EventArgs e)
        {
        }
    }
}
