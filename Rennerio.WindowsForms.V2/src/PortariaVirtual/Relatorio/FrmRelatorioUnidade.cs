/*
 * Builds its whole window in code: a top panel with a client lookup and a CONSULTAR button over a
 * tab control of four read-only grids. A RelatorioUnidadeNegocios receives the form as its view,
 * and the form exposes write-only list setters for it. The constructor requests the client list,
 * and CONSULTAR requests the four lists for the chosen client.
 */
using System;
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
    /// Relatório das unidades de um cliente, com as pessoas, os veículos e os dispositivos
    /// cadastrados, cada lista na sua aba.
    /// </summary>
    public class FrmRelatorioUnidade : Form, IRelatorioUnidadeView
    {
        private readonly RelatorioUnidadeNegocios _negocios;
        private readonly LookUpEdit luCliente = new LookUpEdit();
        private readonly SimpleButton btnConsultar = new SimpleButton();
        private readonly TabControl tcListas = new TabControl();
        /// <summary>
        /// Each grid is assigned once in the constructor by Aba, in tab order.
        /// </summary>
        private readonly GridControl gcUnidades, gcPessoas, gcVeiculos, gcDispositivos;

        /// <summary>
        /// Write-only view members: each assignment replaces the data source of one control, the
        /// client lookup or one tab's grid.
        /// </summary>
        public List<PRT_ClienteDTO> ListaCliente { set { luCliente.Properties.DataSource = value; } }
        public List<PRT_ApartamentoDTO> ListaAPT { set { gcUnidades.DataSource = value; } }
        public List<PRT_PessoaDTO> ListPessoas { set { gcPessoas.DataSource = value; } }
        public List<PRT_VeiculoDTO> ListVeiculos { set { gcVeiculos.DataSource = value; } }
        public List<PRT_DispositivoDTO> ListDispositivo { set { gcDispositivos.DataSource = value; } }

        public FrmRelatorioUnidade()
        {
            Name = "FrmRelatorioUnidade";
            Text = "UNIDADES";
            ClientSize = new Size(900, 520);

            var pnlFiltros = new Panel { Dock = DockStyle.Top, Height = 44 };
            luCliente.Location = new Point(12, 12);
            luCliente.Size = new Size(300, 22);
            luCliente.Properties.DisplayMember = "NomeFantasia";
            luCliente.Properties.ValueMember = "Codigo";
            luCliente.Properties.NullText = "SELECIONE O CLIENTE";
            btnConsultar.Text = "CONSULTAR";
            btnConsultar.Location = new Point(324, 8);
            btnConsultar.Size = new Size(140, 30);
            btnConsultar.Click += btnConsultar_Click;
            pnlFiltros.Controls.AddRange(new Control[] { luCliente, btnConsultar });

            tcListas.Dock = DockStyle.Fill;
            gcUnidades = Aba("UNIDADES");
            gcPessoas = Aba("PESSOAS");
            gcVeiculos = Aba("VEICULOS");
            gcDispositivos = Aba("DISPOSITIVOS");
            // The Fill tab control is added before the Top panel; WinForms docks the later-added
            // panel first, so the tabs fill the space below it instead of running under it.
            Controls.Add(tcListas);
            Controls.Add(pnlFiltros);

            _negocios = new RelatorioUnidadeNegocios(this);
            // The client list is requested while the form is still being constructed, before it is
            // shown.
            _negocios.RetornaListaDeCliente();
        }

        /// <summary>
        /// Creates a tab titled pTitulo holding a docked grid with a non-editable GridView and
        /// returns the grid; tabs appear in call order.
        /// </summary>
        private GridControl Aba(string pTitulo)
        {
            var grid = new GridControl { Dock = DockStyle.Fill };
            var view = new GridView { GridControl = grid };
            view.OptionsBehavior.Editable = false;
            var aba = new TabPage(pTitulo);
            aba.Controls.Add(grid);
            tcListas.TabPages.Add(aba);
            return grid;
        }

        /// <summary>
        /// Needs a chosen client: with no value it warns and stops. Otherwise the lookup's value,
        /// the client Codigo per ValueMember, is converted to int and the same code is passed to
        /// all four queries.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            if (luCliente.EditValue == null)
            {
                XtraMessageBox.Show("Selecione o cliente.", "Atenção");
                return;
            }
            int cliente = Convert.ToInt32(luCliente.EditValue);
            _negocios.RetornaListaDeUnidades(cliente);
            _negocios.RetornaPessoas(cliente);
            _negocios.RetornaVeiculos(cliente);
            _negocios.RetornaDispositivos(cliente);
        }
    }
}
