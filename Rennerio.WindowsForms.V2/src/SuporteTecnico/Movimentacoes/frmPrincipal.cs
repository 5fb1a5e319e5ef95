/*
 * Shows clients in a read-only grid grouped by group description and opens dialogs from it. The
 * constructor builds the controls and then a PrincipalNegocios that takes this form as its view;
 * the client list is requested on Load and again after the register dialog closes, and the
 * Clientes setter rebinds the grid. A left double click on a data row opens the client dashboard
 * for that row's Codigo, and Ctrl+P opens the parameters dialog.
 */
using Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    public partial class frmPrincipal : Form, View.V2.SuporteTecnico.Movimentacoes.IPrincipalView
    {
        #region ATRIBUTOS...
        PrincipalNegocios _negocios;
        #endregion

        #region CONSTRUTORES...
        public frmPrincipal()
        {
            InitializeComponent();
            // Created after InitializeComponent so the grid and binding source already exist when
            // the business object uses this form as its view.
            _negocios = new PrincipalNegocios(this);
        }
        #endregion

        #region EVENTOS DA TELA...
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaClientes();
        }

        private void gvClientes_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0) // VERIFICA SE A LINHA NÃO É DE AGRUPAMENTO
                {
                    // The cast holds because the grid's binding source is typed to PRT_ClienteDTO.
                    var row = (Classes.PRT_ClienteDTO)gvClientes.GetRow(e.RowHandle);
                    // DUPLO CLIQUE
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        using (var _frmMonitor = new frmDashCliente(row.Codigo))
                        { _frmMonitor.ShowDialog(); }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void btnClientesCadastrar_Click(object sender, EventArgs e)
        {
            try
            {
                #region CADASTRO DO CLIENTE...
                using (var _frmCliente = new frmCliente()) { _frmCliente.ShowDialog(); }
                #endregion

                // Reloads after the dialog closes, whether or not a client was saved.
                _negocios.RetornaListaClientes();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void frmPrincipal_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Fires with focus on any control because KeyPreview is set on the form.
                if (e.Control && e.KeyCode == Keys.P)
                {
                    using (var frmParam = new frmParametro()) { frmParam.ShowDialog(); }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, errors here are logged but not shown to the user.
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }
        #endregion EVENTOS DA TELA...

        #region MÉTODOS DA INTERFACE...
        public System.Collections.Generic.List<Classes.PRT_ClienteDTO> Clientes
        {
            set
            {
                BSPRTClienteDTO.Clear();
                BSPRTClienteDTO.DataSource = value;
                // Needed because ColumnAutoWidth is off, so columns otherwise keep their default
                // widths.
                gvClientes.BestFitColumns();
                // Without this the rows would stay hidden inside collapsed groups.
                gvClientes.ExpandAllGroups();
            }
        }
        #endregion MÉTODOS DA INTERFACE...
    }
}
