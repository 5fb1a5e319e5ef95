/*
 * Lets the user move acionadores between two grids: the left one ("DISPONIVEIS") lists the
 * client's acionadores not yet linked to the zone, and the right one ("ASSOCIADOS") lists the
 * zone's current links. The Acionadores setter rebuilds both grids from the list it receives plus
 * the associations read through _negocios. Each of the four buttons saves or deletes associations
 * one by one through _negocios, then calls RetornaAcionadoresPorCliente to reload, then writes an
 * audit entry. Double-clicking a data row runs the matching single-item button handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

using Rennerio.Classes;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using DevExpress.XtraEditors.Repository;
using Rennerio.WindowsForms.V2.Componentes;
namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmAssociaAcionadorZonaAtendimento : AuditoriaForm, IAssociaFiltroZonaView

    {
        /// <summary>
        /// Built in the constructor with this form as its view, after InitializeComponent; the
        /// Acionadores setter depends on it being set.
        /// </summary>
        private AssociaFiltroZonaNegocios _negocios;
        
        /// <summary>
        /// Its Codigo, CodigoCliente and Descricao are copied into every association created by the
        /// send buttons.
        /// </summary>
        public PRT_ZonaAtendimentoDTO Zona { get; set; }

        public List<PRT_TelefonesDTO> Telefones { set { } }

        public List<PRT_AcionadorDTO> Acionadores 
        {
            // An acionador leaves the available list only when both Codigo equals CodigoAcionador
            // and Descricao equals Acionador. For example, with association {5, "A"} and list
            // [{5,"A"}, {7,"B"}], only {7,"B"} stays available. With {5,"X"} instead, both stay.
            // Each association removes at most its first match.
            set
            {
                List<PRT_AssociaFiltroZonaDTO> associadosZona = _negocios.RetornaAcionadoresZona();
                // This is the same list object as value, so the removals below change the caller's
                // list.
                List<PRT_AcionadorDTO> acionadores = value;

                if (associadosZona != null && associadosZona.Count > 0)
                {
                    foreach (var item in associadosZona)
                    {
                        PRT_AcionadorDTO ramalADescartar = value.Where(w => w.Codigo == item.CodigoAcionador && w.Descricao == item.Acionador).FirstOrDefault();
                        if (ramalADescartar != null) acionadores.Remove(ramalADescartar);
                    }
                }
                // The grids have ColumnAutoWidth off, so BestFitColumns sizes the columns to the
                // new data.
                BSAcionadoronesDisponiveis.Clear();
                BSAcionadoronesDisponiveis.DataSource = acionadores;
                gvSelecionar.BestFitColumns();

                BSAcionadoresZona.Clear();
                BSAcionadoresZona.DataSource = associadosZona;
                gvSelecionado.BestFitColumns();
            }
        }
        /// <summary>
        /// In this form CodigoCliente only feeds the audit and error message text.
        /// </summary>
        public frmAssociaAcionadorZonaAtendimento(PRT_ZonaAtendimentoDTO pZona, int pCodigoCliente)
        {
            // Must run first: the binding sources and grids used by the Acionadores setter are
            // created here.
            InitializeComponent();
            _negocios = new AssociaFiltroZonaNegocios(this);
            this.Zona = pZona;
            this.CodigoCliente = pCodigoCliente;

        }

        private void frmAssociaAcionadorZonaAtendimento_Load(object sender, EventArgs e)
        {
            _negocios.RetornaAcionadoresPorCliente();
        }

        /// <summary>
        /// Each selected available row becomes a new association with TipoFiltro "ACIONADOR". Both
        /// Acionador and DescricaoFiltro take the acionador's Descricao, which is the value the
        /// setter later matches on.
        /// </summary>
        private void btnEnviaSelecionado_Click(object sender, EventArgs e)
        {
            // Row handles of the selected rows; MultiSelect is on, so there may be several.
            int[] itens = gvSelecionar.GetSelectedRows();
            if (itens != null && itens.Length > 0)
            {
                foreach (int indexItem in itens)
                {
                    PRT_AcionadorDTO acionadorSelecionado = (PRT_AcionadorDTO)gvSelecionar.GetRow(indexItem);
                    PRT_AssociaFiltroZonaDTO associar = new PRT_AssociaFiltroZonaDTO() { CodigoAcionador = acionadorSelecionado.Codigo, CodigoZona = this.Zona.Codigo, CodigoCliente = this.Zona.CodigoCliente, DescricaoFiltro = acionadorSelecionado.Descricao, DescricaoZona = Zona.Descricao, Acionador = acionadorSelecionado.Descricao, TipoFiltro = "ACIONADOR", DataCadastro = DateTime.Now };
                    _negocios.SalvarOuAtualizarFiltroZona(associar);
                }
            }
            // Selection clearing, reload and audit run even when nothing was selected.
            gvSelecionar.ClearSelection();
            _negocios.RetornaAcionadoresPorCliente();
            salvarAuditoriaAsssociacao("ACIONADOR A ZONA(PRT_AssociaFiltroZonaDTO)", String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaAcionadorZonaAtendimento, CodigoCliente), true);

        }

        /// <summary>
        /// Reads the binding source rather than the grid view, so rows hidden by the auto filter
        /// row are associated too.
        /// </summary>
        private void btnEnviaTodos_Click(object sender, EventArgs e)
        {
            // ToList takes a snapshot, so the loop works on a fixed list while saves go through
            // _negocios.
            List<PRT_AcionadorDTO> itens = BSAcionadoronesDisponiveis.Cast<PRT_AcionadorDTO>().ToList();
            if (itens != null && itens.Count > 0)
            {
                foreach (PRT_AcionadorDTO item in itens)
                {
                    PRT_AssociaFiltroZonaDTO associar = new PRT_AssociaFiltroZonaDTO() { CodigoAcionador = item.Codigo, CodigoZona = this.Zona.Codigo, CodigoCliente = this.Zona.CodigoCliente, DescricaoFiltro = item.Descricao, DescricaoZona = Zona.Descricao, Acionador = item.Descricao, TipoFiltro = "ACIONADOR", DataCadastro = DateTime.Now };
                    _negocios.SalvarOuAtualizarFiltroZona(associar);
                }
            }
            _negocios.RetornaAcionadoresPorCliente();
            salvarAuditoriaAsssociacao("ACIONADORES A ZONA(PRT_AssociaFiltroZonaDTO)", String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaAcionadorZonaAtendimento, CodigoCliente), true);
        }

        /// <summary>
        /// Deletes each selected association and then reloads. Here the selection is cleared after
        /// the reload, not before as in the send handler.
        /// </summary>
        private void btnRetornaSelecionado_Click(object sender, EventArgs e)
        {
            int[] itens = gvSelecionado.GetSelectedRows();
            if (itens != null && itens.Length > 0)
            {
                foreach (int indexItem in itens)
                {
                    PRT_AssociaFiltroZonaDTO associado = (PRT_AssociaFiltroZonaDTO)gvSelecionado.GetRow(indexItem);
                    _negocios.ExcluirFiltroZona(associado);
                }
            }
            _negocios.RetornaAcionadoresPorCliente();
            gvSelecionado.ClearSelection();
            salvarAuditoriaDesassociacao("ACIONADOR A ZONA(PRT_AssociaFiltroZonaDTO)", String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaAcionadorZonaAtendimento, CodigoCliente), true);
        }

        private void btnRetornaTodos_Click(object sender, EventArgs e)
        {
            // Reads every association in the binding source, including rows hidden by the grid's
            // filter.
            List<PRT_AssociaFiltroZonaDTO> itens = BSAcionadoresZona.Cast<PRT_AssociaFiltroZonaDTO>().ToList();
            if (itens != null && itens.Count > 0)
            {
                foreach (var item in itens)
                {
                    _negocios.ExcluirFiltroZona(item);
                }
            }
            _negocios.RetornaAcionadoresPorCliente();
            salvarAuditoriaDesassociacao("ACIONADORES A ZONA(PRT_AssociaFiltroZonaDTO)", String.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaAcionadorZonaAtendimento, CodigoCliente), true);
        }

        /// <summary>
        /// Treats a left double-click on a data row as pressing "&gt;". A negative RowHandle, such
        /// as the auto filter row, is ignored. Any exception is recorded through
        /// AuditoriaErroFormat instead of propagating.
        /// </summary>
        private void gvSelecionar_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        btnEnviaSelecionado_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaAcionadorZonaAtendimento, CodigoCliente), ex, true);
            }
        }

        /// <summary>
        /// Treats a left double-click on a data row as pressing "&lt;". The double-click has
        /// already selected the row, so the handler removes it along with any other selected rows.
        /// </summary>
        private void gvSelecionado_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRT_AssociaFiltroZonaDTO associado = (PRT_AssociaFiltroZonaDTO)gvSelecionado.GetRow(e.RowHandle);
                    if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        btnRetornaSelecionado_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaAcionadorZonaAtendimento, CodigoCliente), ex, true);
            }
        }
    }
}
