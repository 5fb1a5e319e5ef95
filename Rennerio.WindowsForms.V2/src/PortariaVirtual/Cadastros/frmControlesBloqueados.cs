/*
 * Lists a client's blocked devices in a read-only grid and lets the operator unblock the rows they
 * tick. The constructor keeps the client code and builds the business object with this form as its
 * view. Load asks that object for the list, and the ListaDispositivo setter is where a list
 * reaches the grid. The button unblocks each ticked device, audits it and reloads. RowStyle
 * colours each row by how long ago its block was logged.
 */
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmControlesBloqueados : AuditoriaForm, IControlesBloqueadosView
    {
        private readonly ControlesBloqueadosNegocios _negocios;

        public int _CodigoCliente;
        public PRT_DispositivoDTO Dispositivo { get; set; }
        public frmControlesBloqueados(int pCodigoCliente)
        {
            InitializeComponent();
            // Created after InitializeComponent, so the binding source and grid already exist when
            // data is pushed back into the view.
            _negocios = new ControlesBloqueadosNegocios(this);
            _CodigoCliente = pCodigoCliente;
            // CodigoCliente only formats the audit text, while _CodigoCliente drives the list
            // queries.
            CodigoCliente = pCodigoCliente;
        }

        private void frmControlesBloqueados_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaBloqueados(_CodigoCliente);
        }

        public List<PRT_ClienteSimplificadoDTO> ClientesSimplificado { get; set; }
        public List<PRT_DispositivoDTO> ListaDispositivo
        {
            set
            {
                BSControlesBloqueados.Clear();
                // Only entries with Bloqueado set reach the grid. A null list throws from Where.
                BSControlesBloqueados.DataSource = value.Where(b => b.Bloqueado).ToList();
            }
        }

        // desbloqueia controle
        private void btnDesbloquearDispositivo_Click(object sender, EventArgs e)
        {
            try
            {

                int[] selectedRows = gvControlesBloqueados.GetSelectedRows();
                // An empty selection shows the message but does not return: the loop runs zero
                // times and the list is still reloaded.
                if (selectedRows.Length == 0)
                {
                    XtraMessageBox.Show("Selecione uma linha");
                }
                foreach (int row in selectedRows)
                {
                    // Handles whose row is not a device DTO are skipped.
                    if (gvControlesBloqueados.GetRow(row) is PRT_DispositivoDTO objeto)
                    {

                        _negocios.DesbloqueiaDispositivo(objeto);
                        // Each unblocked device gets its own audit entry, tagged with the client
                        // code.
                        salvarAuditoriaSalvar(objeto, string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_ControlesBloqueados, CodigoCliente), true);

                    }
                }
                // Reloading drops newly unblocked devices, because the setter filters on
                // Bloqueado.
                BSControlesBloqueados.Clear();
                _negocios.RetornaListaBloqueados(_CodigoCliente);

            }
            catch (Exception ex)
            {
                // An exception stops the loop partway. Devices already unblocked stay unblocked,
                // and only the error is audited.
                AuditoriaErroFormat(ex.Message, string.Format(Componentes.ResourceStrings.Tela_PortariaVirtual_Cadastros_ControlesBloqueados, CodigoCliente), ex, false);
            }


        }

        private void gvControlesBloqueados_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (!gvControlesBloqueados.IsGroupRow(e.RowHandle))
            {
                int rowHandle = e.RowHandle;
                PRT_DispositivoDTO dispositivo = null;

                // Negative handles, such as the auto-filter row's, are excluded before GetRow.
                if (rowHandle >= 0 && rowHandle < gvControlesBloqueados.RowCount)
                {
                    dispositivo = gvControlesBloqueados.GetRow(rowHandle) as PRT_DispositivoDTO;
                    if (dispositivo != null)
                    {
                        int codigoHistoricoBloqueio = dispositivo.CodigoHistoricoBloqueio;

                        if (codigoHistoricoBloqueio != 0)
                        {
                            // The log is fetched on every RowStyle event, so each repaint of a
                            // visible row calls the business object again.
                            ADM_LogBloqueioDipositivoDTO log = _negocios.RetornaLogBloqueio(codigoHistoricoBloqueio);
                            if (log != null && log.DataCadastro != null)
                            {
                                TimeSpan diferenca = DateTime.Now - log.DataCadastro;
                                // The cast truncates. 1.9 days gives 1, which paints the row red;
                                // 2.0 days gives 2, which paints it blue; 91 days or more leaves
                                // the default colours.
                                int diasPassados = (int)diferenca.TotalDays;

                                if (diasPassados <= 1)
                                {
                                    // Menos de 1 dia ou mesmo dia
                                    e.Appearance.BackColor = System.Drawing.Color.Red;
                                    e.Appearance.ForeColor = System.Drawing.Color.White;
                                }
                                else if (diasPassados > 1 && diasPassados <= 90)
                                {
                                    // Menos de 3 meses
                                    e.Appearance.BackColor = System.Drawing.Color.Blue;
                                    e.Appearance.ForeColor = System.Drawing.Color.White;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
