/*
 * Shows a client's common-area bookings for one day and, below them, the guests of a clicked
 * booking. ReservasNegocios is created with this form as its view and fills ListaReservas. The
 * constructor runs the query for today, and CONSULTAR reruns it for the date in dtDia. Clicking a
 * booking row asks the business object for that booking's guests, and the returned list is bound
 * straight to the lower grid instead of going through a view property.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    /// <summary>
    /// Reservas e eventos do cliente em atendimento: as reservas das áreas comuns no dia escolhido
    /// e, ao clicar numa reserva, os seus convidados.
    /// </summary>
    public class frmReserva : Form, IReservasView
    {
        private readonly ReservasNegocios _negocios;
        private readonly DateEdit dtDia = new DateEdit();
        private readonly SimpleButton btnConsultar = new SimpleButton();
        private readonly GridControl gcReservas = new GridControl();
        private readonly GridView gvReservas = new GridView();
        private readonly GridControl gcConvidados = new GridControl();
        private readonly GridView gvConvidados = new GridView();

        public int CodigoCliente { get; set; }

        public APT_ConvidadoReservaDTO Convidado { get; set; }

        public List<APT_ReservaAreaComumDTO> ListaReservas
        {
            // The guest grid is emptied with each new booking list, so guests of a booking from
            // another date never stay on screen.
            set { gcReservas.DataSource = value; gcConvidados.DataSource = null; }
        }

        public frmReserva(int pCodigoCliente)
        {
            Text = "RESERVAS E EVENTOS";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(900, 560);

            var pnlFiltro = new Panel { Dock = DockStyle.Top, Height = 44 };
            dtDia.Location = new Point(12, 12);
            dtDia.Size = new Size(150, 22);
            btnConsultar.Text = "CONSULTAR";
            btnConsultar.Location = new Point(172, 8);
            btnConsultar.Size = new Size(140, 30);
            // Date drops the time part, so any time typed into the editor still selects the whole
            // day.
            btnConsultar.Click += (s, e) => _negocios.RetornaListaReservaPorData(CodigoCliente, dtDia.DateTime.Date);
            pnlFiltro.Controls.AddRange(new Control[] { dtDia, btnConsultar });

            // Each grid is paired with its own view in both directions, and both are read-only.
            foreach (var grade in new[] { new { Grid = gcReservas, View = gvReservas }, new { Grid = gcConvidados, View = gvConvidados } })
            {
                grade.Grid.MainView = grade.View;
                grade.View.GridControl = grade.Grid;
                grade.View.OptionsBehavior.Editable = false;
            }
            gcReservas.Dock = DockStyle.Fill;
            gcConvidados.Dock = DockStyle.Bottom;
            gcConvidados.Height = 200;
            gvReservas.RowClick += gvReservas_RowClick;
            Controls.Add(gcReservas);
            Controls.Add(gcConvidados);
            // Added last, the filter panel is docked first at the top. The guest grid then takes
            // the bottom, and the booking grid fills the space left between them.
            Controls.Add(pnlFiltro);

            CodigoCliente = pCodigoCliente;
            // The editor starts on today, matching the first query below.
            dtDia.DateTime = DateTime.Today;
            _negocios = new ReservasNegocios(this);
            _negocios.RetornaListaReservaPorData(CodigoCliente, DateTime.Today);
        }

        private void gvReservas_RowClick(object sender, RowClickEventArgs e)
        {
            // Handles below zero belong to non-data rows such as group or filter rows, which carry
            // no booking.
            if (e.RowHandle < 0) return;
            var reserva = (APT_ReservaAreaComumDTO)gvReservas.GetFocusedRow();
            // The booking's Codigo together with the form's client code selects the guests.
            gcConvidados.DataSource = _negocios.RetornaListaConvidadoPorClienteCodigoReserva(CodigoCliente, reserva.Codigo);
        }
    }
}
