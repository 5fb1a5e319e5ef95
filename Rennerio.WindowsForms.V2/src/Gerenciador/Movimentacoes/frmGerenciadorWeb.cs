/*
 * Manager view of the web portal with four read-only grids on tabs: orders, app users, bulletin
 * and tickets. GerenciadorWebNegocios gets this form as its view and fills the grids through the
 * four write-only list properties. Recarregar runs on Load, on F5, and after an order's detail
 * dialog closes. Errors are shown and then logged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.Negocios.GerenciamentoCentral.Movimentacoes;
using Rennerio.View.GerenciamentoCentral.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Gerenciador.Movimentacoes
{
    /// <summary>
    /// The web portal seen from the manager: orders, app users, bulletin and tickets, one tab each;
    /// F5 reloads them.
    /// </summary>
    public class frmGerenciadorWeb : Form, IGerenciadorWebView
    {
        /// <summary>
        /// Created after InitializeComponent so the grids exist before the business layer can push
        /// lists into them.
        /// </summary>
        private GerenciadorWebNegocios _negocios;

        public frmGerenciadorWeb()
        {
            InitializeComponent();
            _negocios = new GerenciadorWebNegocios(this);
        }

        #region PROPRIEDADES

        /// <summary>
        /// Each assignment rebinds the grid, replacing whatever it showed before.
        /// </summary>
        public List<PTL_PedidoDTO> ListaPedido { set { gcPedidos.DataSource = value; } }

        public List<APT_UsuarioDTO> ListaUsuarios { set { gcUsuarios.DataSource = value; } }

        public List<APT_MuralDTO> ListaMural { set { gcMural.DataSource = value; } }

        public List<APT_ChamadoDTO> ListaChamados { set { gcChamados.DataSource = value; } }

        #endregion

        #region EVENTOS

        private void frmGerenciadorWeb_Load(object sender, EventArgs e)
        {
            Recarregar();
        }

        /// <summary>
        /// Works even when a grid has focus, because KeyPreview is set in InitializeComponent.
        /// </summary>
        private void frmGerenciadorWeb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                Recarregar();
        }

        /// <summary>A double-clicked order opens its details (items, freight, tracking code).</summary>
        private void gvPedidos_DoubleClick(object sender, EventArgs e)
        {
            // The pattern match skips a null focused row or a row that is not an order, e.g. a
            // double-click on an empty grid.
            if (gvPedidos.GetFocusedRow() is PTL_PedidoDTO pedido)
            {
                using (var tela = new frmExibirDetalhesWeb(pedido))
                    tela.ShowDialog(this);
                // Reloads after the dialog closes whatever its result, so changes made in the
                // details show up.
                Recarregar();
            }
        }

        private void Recarregar()
        {
            try
            {
                // One call refreshes all four tabs through the list properties.
                _negocios.RecarregaTodos();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        #endregion

        #region COMPONENTES

        private TabControl tabWeb;
        private GridControl gcPedidos;
        private GridView gvPedidos;
        private GridControl gcUsuarios;
        private GridControl gcMural;
        private GridControl gcChamados;

        /// <summary>
        /// Creates a filled grid with a default GridView inside a new tab. The order of calls fixes
        /// the tab order.
        /// </summary>
        private GridControl NovaAba(string pTitulo)
        {
            var grid = new GridControl { Dock = DockStyle.Fill };
            grid.MainView = new GridView(grid);
            var aba = new TabPage(pTitulo);
            aba.Controls.Add(grid);
            tabWeb.TabPages.Add(aba);
            return grid;
        }

        /// <summary>
        /// Only the orders view gets a double-click handler. The other three grids only display
        /// data.
        /// </summary>
        private void InitializeComponent()
        {
            tabWeb = new TabControl { Dock = DockStyle.Fill };
            gcPedidos = NovaAba("PEDIDOS");
            gvPedidos = (GridView)gcPedidos.MainView;
            gvPedidos.DoubleClick += gvPedidos_DoubleClick;
            gcUsuarios = NovaAba("USUÁRIOS DO APLICATIVO");
            gcMural = NovaAba("MURAL");
            gcChamados = NovaAba("CHAMADOS");

            Controls.Add(tabWeb);
            ClientSize = new System.Drawing.Size(1000, 600);
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = "GERENCIADOR WEB";
            Load += frmGerenciadorWeb_Load;
            KeyDown += frmGerenciadorWeb_KeyDown;
        }

        #endregion
    }
}
