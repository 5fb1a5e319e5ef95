/*
 * Lets the user move phones between a list of phones available to the client and the list
 * associated with one service zone, saving each move as it happens. The business object is built
 * with this form as its view, and the grids are filled only through the Telefones setter, which
 * removes the zone's associated phones from the incoming list. Load and each of the four move
 * buttons call RetornaTelefonesPorCliente. After each move, the button writes an audit entry
 * formatted with CodigoCliente. Double-clicking a data row in either grid runs the matching
 * single-item button handler.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmAssociaRamaisAZona : AuditoriaForm, IAssociaFiltroZonaView
    {
        /// <summary>
        /// Created in the constructor with this form as its view; every save, delete and reload
        /// goes through it.
        /// </summary>
        private AssociaFiltroZonaNegocios _negocios;

        public frmAssociaRamaisAZona(PRT_ZonaAtendimentoDTO pZona, int pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new AssociaFiltroZonaNegocios(this);
            this.Zona = pZona;
            this.CodigoCliente = pCodigoCliente;
        }

        /// <summary>
        /// Source of the zone code, client code and zone description copied into every new
        /// association.
        /// </summary>
        public PRT_ZonaAtendimentoDTO Zona { get; set; }


        /// <summary>
        /// Assigning a list has no effect on this form.
        /// </summary>
        public List<PRT_AcionadorDTO> Acionadores { set { } }

        public List<PRT_TelefonesDTO> Telefones
        {
            set
            {
                var telefonesZonaSelecionados = _negocios.RetornaRamaisPorZona();
                // telefonesDisponiveis is the same list object as value, so the removals below
                // change the caller's list too.
                List<PRT_TelefonesDTO> telefonesDisponiveis = value;

                if (telefonesZonaSelecionados != null && telefonesZonaSelecionados.Count > 0)
                {
                    foreach (var item in telefonesZonaSelecionados)
                    {
                        // A phone is hidden only when both the code and the number text match. For
                        // example, an association with CodigoTelefone 2 and Telefone 5 removes the
                        // available phone with Codigo 2 and Telefone "5", but not one with Codigo
                        // 2 and Telefone "6". At most one phone is removed per association.
                        var tmpTelefoneDTO = telefonesDisponiveis.Where(w => w.Codigo == item.CodigoTelefone &&
                        w.Telefone == item.Telefone.ToString()).FirstOrDefault();

                        if (tmpTelefoneDTO != null)
                            telefonesDisponiveis.Remove(tmpTelefoneDTO);
                    }
                }

                // Clearing before rebinding drops the previous rows; the right grid is then bound
                // to the zone list exactly as returned.
                this.BSTelefonesDisponiveis.Clear();
                this.BSTelefonesDisponiveis.DataSource = telefonesDisponiveis;
                gvSelecionar.BestFitColumns();

                this.BSTelefonesZona.Clear();
                this.BSTelefonesZona.DataSource = telefonesZonaSelecionados;
                gvSelecionado.BestFitColumns();
            }
        }

        #region Eventos
        private void frmAssociaRamaisAZona_Load(object sender, EventArgs e)
        {
            _negocios.RetornaTelefonesPorCliente();
        }

        private void btnEnviaSelecionado_Click(object sender, EventArgs e)
        {
            // Row handles refer to the current view, so every selected row is read and saved
            // before the reload below replaces the data.
            int[] selecionadosRamal = gvSelecionar.GetSelectedRows();
            if (selecionadosRamal != null && selecionadosRamal.Length > 0)
            {
                foreach (var itemRow in selecionadosRamal)
                {
                    var telefone = (PRT_TelefonesDTO)gvSelecionar.GetRow(itemRow);
                    // Codigo 0 marks a new association; the filter type is always the literal
                    // TELEFONE.
                    var novoRamal = new PRT_AssociaFiltroZonaDTO()
                    {
                        Codigo = 0,
                        CodigoZona = Zona.Codigo,
                        CodigoTelefone = telefone.Codigo,
                        CodigoCliente = Zona.CodigoCliente,
                        DescricaoFiltro = telefone.Descricao,
                        DescricaoZona = Zona.Descricao,
                        Telefone = telefone.Telefone,
                        TipoFiltro = "TELEFONE",
                        DataCadastro = DateTime.Now
                    };

                    _negocios.SalvarOuAtualizarFiltroZona(novoRamal);
                }
            }

            gvSelecionar.ClearSelection();
            _negocios.RetornaTelefonesPorCliente();

            salvarAuditoriaAsssociacao("TELEFONE A ZONA(PRT_AssociaFiltroZonaDTO)",
                    string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaRamaisZona, this.CodigoCliente), true);
        }

        private void btnEnviaTodos_Click(object sender, EventArgs e)
        {
            // Snapshot of every row in the binding source, including rows hidden by the grid's
            // auto-filter row, taken before any save or reload.
            List<PRT_TelefonesDTO> telefonesZonaDisponiveisParaSelecionar = BSTelefonesDisponiveis.Cast<PRT_TelefonesDTO>().ToList();
            if (telefonesZonaDisponiveisParaSelecionar != null && telefonesZonaDisponiveisParaSelecionar.Count > 0)
            {
                foreach (var item in telefonesZonaDisponiveisParaSelecionar)
                {
                    var novoTelefone = new PRT_AssociaFiltroZonaDTO()
                    {
                        CodigoZona = Zona.Codigo,
                        CodigoTelefone = item.Codigo,
                        CodigoCliente = Zona.CodigoCliente,
                        DescricaoFiltro = item.Descricao,
                        DescricaoZona = Zona.Descricao,
                        Telefone = item.Telefone,
                        TipoFiltro = "TELEFONE",
                        DataCadastro = DateTime.Now
                    };

                    _negocios.SalvarOuAtualizarFiltroZona(novoTelefone);
                }
            }

            _negocios.RetornaTelefonesPorCliente();

            salvarAuditoriaAsssociacao("TELEFONES A ZONA(PRT_AssociaFiltroZonaDTO)",
                    string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaRamaisZona, this.CodigoCliente), true);
        }

        private void btnRetornaSelecionado_Click(object sender, EventArgs e)
        {
            int[] selecionadosRamal = gvSelecionado.GetSelectedRows();
            if (selecionadosRamal != null && selecionadosRamal.Length > 0)
            {
                foreach (var itemRow in selecionadosRamal)
                {
                    // Rows of the right grid are association records, so they are passed straight
                    // to deletion.
                    var telefone = (PRT_AssociaFiltroZonaDTO)gvSelecionado.GetRow(itemRow);
                    _negocios.ExcluirFiltroZona(telefone);
                }
            }

            // Here the reload runs before the selection is cleared, the reverse of the order used
            // when adding.
            _negocios.RetornaTelefonesPorCliente();
            gvSelecionado.ClearSelection();

            salvarAuditoriaDesassociacao("TELEFONE A ZONA(PRT_AssociaFiltroZonaDTO)",
                    string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaRamaisZona, this.CodigoCliente), true);
        }

        private void btnRetornaTodos_Click(object sender, EventArgs e)
        {
            // Every associated record in the binding source is deleted, whether or not the
            // filtered grid shows it.
            List<PRT_AssociaFiltroZonaDTO> telefonesZona = BSTelefonesZona.Cast<PRT_AssociaFiltroZonaDTO>().ToList();
            if (telefonesZona != null && telefonesZona.Count > 0)
            {
                foreach (var itemRow in telefonesZona)
                {
                    _negocios.ExcluirFiltroZona(itemRow);
                }
            }

            _negocios.RetornaTelefonesPorCliente();

            salvarAuditoriaDesassociacao("TELEFONEs A ZONA(PRT_AssociaFiltroZonaDTO)",
                    string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaRamaisZona, this.CodigoCliente), true);
        }

        private void gvSelecionar_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles belong to non-data rows such as the auto-filter row, so clicks
                // there are ignored.
                if (e.RowHandle >= 0)
                {
                    // RowClickEventArgs derives from MouseEventArgs, which gives access to the
                    // click count and button; only a left double-click acts.
                    if (((MouseEventArgs)e).Clicks == 2 && ((MouseEventArgs)e).Button == MouseButtons.Left)
                    {
                        // Adds every selected row, not only the clicked one; the handler ignores
                        // its sender and arguments, so nulls are passed.
                        btnEnviaSelecionado_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the double-click action are logged through the audit base class
                // instead of escaping the grid event.
                this.AuditoriaErroFormat(ex.Message,
                   string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaRamaisZona,
                   this.CodigoCliente), ex, true);
            }
        }

        private void gvSelecionado_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    var telefone = (PRT_AssociaFiltroZonaDTO)gvSelecionado.GetRow(e.RowHandle);

                    if (((MouseEventArgs)e).Clicks == 2 && ((MouseEventArgs)e).Button == MouseButtons.Left)
                    {
                        // Removes every selected row of the right grid, not only the one
                        // double-clicked.
                        btnRetornaSelecionado_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                this.AuditoriaErroFormat(ex.Message,
                   string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_AssociaRamaisZona,
                   this.CodigoCliente), ex, true);
            }
        }
        #endregion
    }
}
