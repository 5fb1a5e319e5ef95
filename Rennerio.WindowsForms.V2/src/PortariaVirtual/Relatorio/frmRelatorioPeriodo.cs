/*
 * Builds a period report screen entirely in code: a top panel with start and end date editors, a
 * client lookup and a query button, above a read-only grid bound to a BindingSource. Each subclass
 * supplies only Consultar, which turns the period and optional client code into the list the grid
 * shows. The client lookup is filled through the ClientesSimplificado setter by the
 * RecadosNegocios object created at the end of the constructor. A click on the button validates
 * the dates, reads the client, calls Consultar and rebinds the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Relatorio;
using Rennerio.View.Monitoramento.Relatorio;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio
{
    /// <summary>
    /// Tela dos relatórios do menu que consultam um período, de um cliente ou de todos: cada
    /// relatório diz como consulta e o grid lista as linhas devolvidas. O filtro oferece os
    /// clientes que RecadosNegocios lista.
    /// </summary>
    public abstract class frmRelatorioPeriodo : Form, IRecadosView
    {
        protected readonly RecadosNegocios _negociosClientes;
        protected readonly DateEdit dtInicial = new DateEdit();
        protected readonly DateEdit dtFinal = new DateEdit();
        protected readonly LookUpEdit luCliente = new LookUpEdit();
        protected readonly SimpleButton btnConsultar = new SimpleButton();
        protected readonly BindingSource BSRelatorio = new BindingSource();
        protected readonly GridControl gcRelatorio = new GridControl();
        protected readonly GridView gvRelatorio = new GridView();

        protected frmRelatorioPeriodo(string pTitulo)
        {
            // Takes the name from the runtime type, so each subclass form gets its own name, such
            // as frmRecados.
            Name = GetType().Name;
            Text = pTitulo;
            ClientSize = new Size(900, 520);

            var pnlFiltros = new Panel { Dock = DockStyle.Top, Height = 44 };
            dtInicial.Location = new Point(12, 12);
            dtInicial.Size = new Size(150, 22);
            dtFinal.Location = new Point(170, 12);
            dtFinal.Size = new Size(150, 22);
            luCliente.Location = new Point(328, 12);
            luCliente.Size = new Size(300, 22);
            // The lookup's rows must expose NomeFantasia for display and Codigo as the value that
            // btnConsultar_Click converts to int.
            luCliente.Properties.DisplayMember = "NomeFantasia";
            luCliente.Properties.ValueMember = "Codigo";
            luCliente.Properties.NullText = "TODOS OS CLIENTES";
            btnConsultar.Text = "CONSULTAR";
            btnConsultar.Location = new Point(640, 8);
            btnConsultar.Size = new Size(140, 30);
            btnConsultar.Click += btnConsultar_Click;
            pnlFiltros.Controls.AddRange(new Control[] { dtInicial, dtFinal, luCliente, btnConsultar });

            gcRelatorio.Dock = DockStyle.Fill;
            gcRelatorio.MainView = gvRelatorio;
            gvRelatorio.GridControl = gcRelatorio;
            gvRelatorio.OptionsBehavior.Editable = false;
            gcRelatorio.DataSource = BSRelatorio;
            // The Fill grid is added before the Top panel, so docking gives the panel its strip
            // first and the grid takes the rest.
            Controls.Add(gcRelatorio);
            Controls.Add(pnlFiltros);

            dtInicial.DateTime = DateTime.Today;
            // Defaults cover the whole current day, from today 00:00:00 to today 23:59:59.
            dtFinal.DateTime = DateTime.Today.AddDays(1).AddSeconds(-1);

            // Created last, after luCliente exists, because loading clients writes into luCliente
            // through the ClientesSimplificado setter.
            _negociosClientes = new RecadosNegocios(this);
            _negociosClientes.carregaListaClientes();
        }

        /// <summary>
        /// Write-only: it binds the list it receives to the client lookup.
        /// </summary>
        public List<PRT_ClienteSimplificadoDTO> ClientesSimplificado { set { luCliente.Properties.DataSource = value; } }

        /// <summary>As linhas do relatório no período, do cliente escolhido ou de todos (null).</summary>
        protected abstract IList Consultar(DateTime pInicial, DateTime pFinal, int? pCodigoCliente);

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // Only an end before the start is rejected, so equal dates pass and no span limit is
            // applied.
            if (dtFinal.DateTime < dtInicial.DateTime)
            {
                XtraMessageBox.Show("A data final deve ser maior que a inicial.", "Período Inválido");
                return;
            }
            int? cliente = luCliente.EditValue == null ? (int?)null : Convert.ToInt32(luCliente.EditValue);
            BSRelatorio.Clear();
            BSRelatorio.DataSource = Consultar(dtInicial.DateTime, dtFinal.DateTime, cliente);
            gvRelatorio.BestFitColumns();
        }
    }
}
