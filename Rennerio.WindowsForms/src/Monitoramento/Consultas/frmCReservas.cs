/*
 * Lists a customer's common-area reservations for one chosen day in a grid and lets the user add
 * or delete them. The grid gets its data only through the ListaReservas setter. The form passes
 * itself to CReservasNegocios as the view. The load, date-change, register and delete paths each
 * ask that object to fetch reservations for a customer and date, then retitle the grid with the
 * same date.
 */
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Consultas;
using Rennerio.View.Monitoramento.Consultas;
using Rennerio.WindowsForms.Monitoramento.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.Monitoramento.Consultas
{
    public partial class frmCReservas : Form, ICReservasView
    {
        CReservasNegocios _negocios;
        /// <summary>
        /// Set once by the constructor; scopes every reload, the area lookup and the apartment
        /// picker.
        /// </summary>
        int CodigoCliente = 0;
        public frmCReservas(int pCodigoCliente)
        {
            InitializeComponent();
            CodigoCliente = pCodigoCliente;
            _negocios = new CReservasNegocios(this);
        }

        public List<APT_ReservaAreaComumDTO> ListaReservas
        {
            get { return ((List<APT_ReservaAreaComumDTO>)BSReservaAreaComumDTO.Cast<APT_ReservaAreaComumDTO>().ToList()); }
            // Rebinds the grid, then recomputes the register button. It starts disabled and is
            // enabled only if some area has fewer reservations in value than its maximum and the
            // picked date is not before today. With no areas returned, it stays disabled.
            set
            {
                BSReservaAreaComumDTO.Clear();
                BSReservaAreaComumDTO.DataSource = value;
                this.gvReservas.BestFitColumns();

                List<APT_AreaComumDTO> listaAreas = _negocios.RetornaListaAreas(CodigoCliente);
                btnCadastrar.Enabled = false;

                if (listaAreas != null && listaAreas.Count > 0)
                {
                    foreach (APT_AreaComumDTO item in listaAreas)
                    {
                        // The maximum defaults to 1, and the first word found among DOIS, TRES and
                        // QUATRO raises it to 2, 3 or 4. Example: an area whose FormaReserva
                        // contains DOIS and that already has one reservation gives 1 < 2, so the
                        // date check decides.
                        int QuantidadeMaxima = 1;
                        if (item.FormaReserva.Contains("DOIS")) QuantidadeMaxima = 2;
                        else if (item.FormaReserva.Contains("TRES")) QuantidadeMaxima = 3;
                        else if (item.FormaReserva.Contains("QUATRO")) QuantidadeMaxima = 4;
                        if (value.Where(w => w.CodigoArea == item.Codigo).ToList().Count < QuantidadeMaxima)
                        {
                            btnCadastrar.Enabled = (dtReservas.DateTime >= DateTime.Today);
                        }
                    }
                }
            }
        }

        private void frmCReservas_Load(object sender, EventArgs e)
        {
            // Uses today because the date editor starts empty.
            _negocios.RetornaReservasPorClienteData(CodigoCliente, DateTime.Today);
            this.gvReservas.ViewCaption = "LISTA DE RESERVAS EFETUADAS " + DateTime.Today.ToShortDateString();
        }

        private void dtReservas_EditValueChanged(object sender, EventArgs e)
        {
            _negocios.RetornaReservasPorClienteData(CodigoCliente, dtReservas.DateTime);
            this.gvReservas.ViewCaption = "LISTA DE RESERVAS EFETUADAS " + dtReservas.DateTime.ToShortDateString();
        }

        private void btnCadastrar_Click(object sender, EventArgs e)
        {
            // The user picks an apartment, then the reservation dialog opens with that apartment,
            // the editor's date and the current list. The grid reloads only if both dialogs return
            // OK. The cast needs the editor to hold a date.
            using (frmCApartamento apartamento = new frmCApartamento(0, CodigoCliente))
            if (apartamento.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                using (frmReservas reservas = new frmReservas(apartamento.ApartamentoSelecionado, (DateTime)this.dtReservas.EditValue, ListaReservas))
                if (reservas.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _negocios.RetornaReservasPorClienteData(CodigoCliente, dtReservas.DateTime);
                    this.gvReservas.ViewCaption = "LISTA DE RESERVAS EFETUADAS " + dtReservas.DateTime.ToShortDateString();

                }
            }
        }

        private void gvReservas_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, such as the auto-filter row, so clicks on
                // them are ignored.
                if (0 > e.RowHandle) return;
                // A single right-click starts deletion, and nothing is removed unless the user
                // answers Yes.
                if (e.Button == System.Windows.Forms.MouseButtons.Right && e.Clicks == 1)
                {
                    if (MessageBox.Show("Deseja excluir essa reserva?", "Atenção", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        APT_ReservaAreaComumDTO area = (APT_ReservaAreaComumDTO)gvReservas.GetRow(e.RowHandle);
                        if (area != null)
                        {
                            this._negocios.ExcluirReserva(area);
                            // After deleting, reload the picked date, or today if the editor text
                            // is blank.
                            if (this.dtReservas.Text.Trim().Length > 0)
                            {
                                _negocios.RetornaReservasPorClienteData(CodigoCliente, dtReservas.DateTime);
                                this.gvReservas.ViewCaption = "LISTA DE RESERVAS EFETUADAS " + dtReservas.DateTime.ToShortDateString();
                            }
                            else
                            {
                                _negocios.RetornaReservasPorClienteData(CodigoCliente, DateTime.Today);
                                this.gvReservas.ViewCaption = "LISTA DE RESERVAS EFETUADAS " + DateTime.Today.ToShortDateString();
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
