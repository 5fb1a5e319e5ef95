/*
 * Keeps two grids for one gate: equipment still available on the left and equipment already linked
 * to the gate on the right. The form hands itself to AssociaEquipamentoPortaoNegocios as its view,
 * and the grids are refilled only through the Equipamentos setter. Every move button saves or
 * deletes row by row through that business object, calls RetornaListaEquipamentoPorCliente to
 * reload, and then writes an audit entry tagged with the client code. For rows of an Ethernet
 * type, a right-click menu switches four reader flags on the linked row and saves it again
 * straight away.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmAssociaEquipamentoPortao : AuditoriaForm, IAssociaEquipamentoPortaoView
    {
        #region Variaveis
        /// <summary>
        /// Created in the constructor with this form as its view, so it is ready before Load and
        /// before any grid or menu event can run.
        /// </summary>
        AssociaEquipamentoPortaoNegocios _negocios;
        #endregion

        #region Propriedades
        /// <summary>
        /// Supplies the gate code and client code copied into each new association; set once from
        /// the constructor argument.
        /// </summary>
        public PRT_PortaoDTO Portao { get; set; }

        /// <summary>
        /// Write-only. It fetches the current associations itself, so a caller passes only the
        /// client's full equipment list.
        /// </summary>
        public List<View.V2.PortariaVirtual.Movimentacoes.Equipamento> Equipamentos
        {
            set
            {
                // Associations for this gate; this same list becomes the right grid's data source
                // further down.
                List<PRT_AssociaEquipamentoPortaoDTO> pPortaLeitora = _negocios.RetornaListaEquipamentosPorPortao();
                List<View.V2.PortariaVirtual.Movimentacoes.Equipamento> pEquipamento = value;
                if (pPortaLeitora != null && pPortaLeitora.Count > 0)
                {
                    foreach (var item in pPortaLeitora)
                    {
                        // Matches on both type and code and removes only the first match per
                        // association. For example, available [A1, A2, B1] and associated [A2]
                        // leave [A1, B1] on the left. This changes the list that was passed in.
                        View.V2.PortariaVirtual.Movimentacoes.Equipamento pRemover = pEquipamento.Where(w => w.TipoEquip == item.TipoEquipamento && w.CodigoEquip == item.CodigoEquipamento)?.FirstOrDefault();
                        if (pRemover != null)
                            pEquipamento.Remove(pRemover);
                    }
                }
                // Each binding source is cleared before its new source is set, then its columns
                // are best-fitted to the new rows.
                BSEquipamentoDisponiveis.Clear();
                BSEquipamentoDisponiveis.DataSource = pEquipamento;
                gvSelecionar.BestFitColumns();
                BSPortaEquipamentoDTO.Clear();
                BSPortaEquipamentoDTO.DataSource = pPortaLeitora;
                gvSelecionado.BestFitColumns();
            }
        }

        #endregion

        #region Construtores
        /// <summary>
        /// InitializeComponent must run first so the binding sources exist by the time the business
        /// object can push data through Equipamentos.
        /// </summary>
        public frmAssociaEquipamentoPortao(PRT_PortaoDTO pPortao)
        {
            InitializeComponent();
            _negocios = new AssociaEquipamentoPortaoNegocios(this);
            Portao = pPortao;
            // The gate's client code goes to the base form, where it fills the audit and error
            // messages below.
            base.CodigoCliente = pPortao.CodigoCliente;
        }

        #endregion

        #region Eventos

        #region Formulario

        private void frmAssociaEquipamentoPortao_Load(object sender, EventArgs e)
        {
            // Initial fill of both grids; every button handler repeats this call after changing
            // data.
            _negocios.RetornaListaEquipamentoPorCliente();
        }

        #endregion

        #region Grid Select

        private void btnEnviaSelecionado_Click(object sender, EventArgs e)
        {
            // Row handles of all rows selected in the multi-select "available" grid; a
            // double-click reaches here through gvSelecionar_RowClick.
            int[] pLinhas = gvSelecionar.GetSelectedRows();
            if (pLinhas != null && pLinhas.Length > 0)
            {
                foreach (int linha in pLinhas)
                {
                    // Only Equipamento rows are bound here, so the cast yields the row object
                    // itself.
                    View.V2.PortariaVirtual.Movimentacoes.Equipamento pEquipamento = gvSelecionar.GetRow(linha) as View.V2.PortariaVirtual.Movimentacoes.Equipamento;
                    // Gate and client codes come from Portao, and the equipment fields come from
                    // the row. Reader flags are not set here.
                    PRT_AssociaEquipamentoPortaoDTO pPortaEquipamento = new PRT_AssociaEquipamentoPortaoDTO
                    {
                        CodigoEquipamento = pEquipamento.CodigoEquip,
                        CodigoPortao = Portao.Codigo,
                        Descricao = pEquipamento.DescricaoEquip,
                        TipoEquipamento = pEquipamento.TipoEquip,
                        CodigoCliente = Portao.CodigoCliente,
                        Endereco = pEquipamento.Endereco
                    };
                    // Each row is saved on its own call, so a failure partway leaves the earlier
                    // rows already saved.
                    _negocios.SalvarOuAtualizarEquipamentoPortao(pPortaEquipamento);
                }
            }
            // Selection is cleared before the reload, so old row handles do not stay selected on
            // the refreshed list.
            gvSelecionar.ClearSelection();
            _negocios.RetornaListaEquipamentoPorCliente();

            // The audit entry is written whether or not any row was selected.
            salvarAuditoriaAsssociacao("EQUIPAMENTO A PORTAO(PRT_AssociaEquipamentoPortaoDTO)", string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoPortao, CodigoCliente), true);
        }
        private void btnEnviaTodos_Click(object sender, EventArgs e)
        {
            // ToList takes a snapshot of every item in the binding source. A grid auto-filter
            // lives in the view, so filtered-out rows are associated too.
            List<View.V2.PortariaVirtual.Movimentacoes.Equipamento> pEquipamento = BSEquipamentoDisponiveis.Cast<View.V2.PortariaVirtual.Movimentacoes.Equipamento>().ToList();
            if (pEquipamento != null && pEquipamento.Count > 0)
            {
                foreach (View.V2.PortariaVirtual.Movimentacoes.Equipamento item in pEquipamento)
                {
                    PRT_AssociaEquipamentoPortaoDTO pPortaEquipamento = new PRT_AssociaEquipamentoPortaoDTO
                    {
                        CodigoEquipamento = item.CodigoEquip,
                        CodigoPortao = Portao.Codigo,
                        Descricao = item.DescricaoEquip,
                        TipoEquipamento = item.TipoEquip,
                        CodigoCliente = Portao.CodigoCliente,
                        Endereco = item.Endereco
                    };
                    _negocios.SalvarOuAtualizarEquipamentoPortao(pPortaEquipamento);
                }
            }
            // No selection is cleared here; the reload replaces both lists.
            _negocios.RetornaListaEquipamentoPorCliente();
            salvarAuditoriaAsssociacao("EQUIPAMENTOS A PORTAO(PRT_AssociaEquipamentoPortaoDTO)", string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoPortao, CodigoCliente), true);
        }


        #endregion

        #region Grid Deselect

        private void btnRetornaSelecionado_Click(object sender, EventArgs e)
        {
            // Selected rows of the "associated" grid; each is a PRT_AssociaEquipamentoPortaoDTO
            // bound from the associations list.
            int[] pLinhas = gvSelecionado.GetSelectedRows();
            if (pLinhas != null && pLinhas.Length > 0)
            {
                foreach (int linha in pLinhas)
                {
                    PRT_AssociaEquipamentoPortaoDTO pEquipamento = gvSelecionado.GetRow(linha) as PRT_AssociaEquipamentoPortaoDTO;
                    // Deletes one association per selected row; the equipment reappears on the
                    // left after the reload.
                    _negocios.ExcluirEquipamentoRota(pEquipamento);
                }
            }
            _negocios.RetornaListaEquipamentoPorCliente();
            // Here the selection is cleared after the reload.
            gvSelecionado.ClearSelection();

            salvarAuditoriaDesassociacao("EQUIPAMENTO A PORTAO(PRT_AssociaEquipamentoPortaoDTO)", string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoPortao, CodigoCliente), true);
        }
        private void btnRetornaTodos_Click(object sender, EventArgs e)
        {
            // Snapshot of every association in the binding source, ignoring any auto-filter on the
            // grid.
            List<PRT_AssociaEquipamentoPortaoDTO> pPortaLeitora = BSPortaEquipamentoDTO.Cast<PRT_AssociaEquipamentoPortaoDTO>().ToList();
            if (pPortaLeitora != null && pPortaLeitora.Count > 0)
            {
                foreach (PRT_AssociaEquipamentoPortaoDTO item in pPortaLeitora)
                {
                    _negocios.ExcluirEquipamentoRota(item);
                }
            }
            _negocios.RetornaListaEquipamentoPorCliente();

            salvarAuditoriaDesassociacao("EQUIPAMENTOS A PORTAO(PRT_AssociaEquipamentoPortaoDTO)", string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoPortao, CodigoCliente), true);
        }

        #endregion

        #region Grid Leitora

        private void gvSelecionar_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative row handles, such as the auto-filter row, are skipped.
                if (e.RowHandle >= 0)
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        // A left double-click acts like the ">" button, so it moves every selected
                        // row and not only the clicked one.
                        btnEnviaSelecionado_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoPortao, CodigoCliente), ex, true);
            }
        }
        private void gvSelecionado_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    // Read before the button test, because the right-click branch needs the row's
                    // type and reader flags.
                    PRT_AssociaEquipamentoPortaoDTO pPortaleitora = gvSelecionado.GetRow(e.RowHandle) as PRT_AssociaEquipamentoPortaoDTO;
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        btnRetornaSelecionado_Click(null, null);
                    }
                    else if (e.Clicks == 1 && e.Button == MouseButtons.Right)
                    {
                        // Contains is case-sensitive, and other types get no menu. A null
                        // TipoEquipamento throws, and the catch below logs it.
                        if (pPortaleitora.TipoEquipamento.Contains("Ethernet"))
                        {
                            // The menu's check marks are loaded from the row each time before it
                            // opens, so they show that row's saved state.
                            tsmLeitora1.Checked = pPortaleitora.Leitora1;
                            tsmLeitora2.Checked = pPortaleitora.Leitora2;
                            tsmLeitora3.Checked = pPortaleitora.Leitora3;
                            tsmLeitora4.Checked = pPortaleitora.Leitora4;
                            // MousePosition is in screen coordinates, which
                            // ContextMenuStrip.Show(Point) expects.
                            cmsLeitoras.Show(MousePosition);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoPortao, CodigoCliente), ex, true);
            }
        }

        /// <summary>
        /// CheckOnClick has already toggled Checked when Click fires, so the new state is copied
        /// into the row.
        /// </summary>
        private void tsmLeitora1_Click(object sender, EventArgs e)
        {
            try
            {
                // Works on the grid's focused row, not on the handle from the right-click that
                // opened the menu.
                PRT_AssociaEquipamentoPortaoDTO pPortaleitora = gvSelecionado.GetFocusedRow() as PRT_AssociaEquipamentoPortaoDTO;
                if (pPortaleitora != null)
                {
                    pPortaleitora.Leitora1 = tsmLeitora1.Checked;
                    // The bound row object is changed in place and saved again; the grids are not
                    // reloaded here.
                    _negocios.SalvarOuAtualizarEquipamentoPortao(pPortaleitora);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoPortao, CodigoCliente), ex, true);
            }
        }
        /// <summary>
        /// Same steps as the reader 1 handler, for the Leitora2 flag.
        /// </summary>
        private void tsmLeitora2_Click(object sender, EventArgs e)
        {
            try
            {
                PRT_AssociaEquipamentoPortaoDTO pPortaleitora = gvSelecionado.GetFocusedRow() as PRT_AssociaEquipamentoPortaoDTO;
                if (pPortaleitora != null)
                {
                    pPortaleitora.Leitora2 = tsmLeitora2.Checked;
                    _negocios.SalvarOuAtualizarEquipamentoPortao(pPortaleitora);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoPortao, CodigoCliente), ex, true);
            }
        }
        /// <summary>
        /// Same steps as the reader 1 handler, for the Leitora3 flag.
        /// </summary>
        private void tsmLeitora3_Click(object sender, EventArgs e)
        {
            try
            {
                PRT_AssociaEquipamentoPortaoDTO pPortaleitora = gvSelecionado.GetFocusedRow() as PRT_AssociaEquipamentoPortaoDTO;
                if (pPortaleitora != null)
                {
                    pPortaleitora.Leitora3 = tsmLeitora3.Checked;
                    _negocios.SalvarOuAtualizarEquipamentoPortao(pPortaleitora);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoPortao, CodigoCliente), ex, true);
            }
        }
        /// <summary>
        /// Same steps as the reader 1 handler, for the Leitora4 flag.
        /// </summary>
        private void tsmLeitora4_Click(object sender, EventArgs e)
        {
            try
            {
                PRT_AssociaEquipamentoPortaoDTO pPortaleitora = gvSelecionado.GetFocusedRow() as PRT_AssociaEquipamentoPortaoDTO;
                if (pPortaleitora != null)
                {
                    pPortaleitora.Leitora4 = tsmLeitora4.Checked;
                    _negocios.SalvarOuAtualizarEquipamentoPortao(pPortaleitora);
                }
            }
            catch (Exception ex)
            {
                // Errors from the save are logged with the client code, as in the other menu
                // handlers.
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaEquipamentoPortao, CodigoCliente), ex, true);
            }
        }
        #endregion

        #endregion  
    }
}
