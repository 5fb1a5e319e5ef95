/*
 * Lists maintenance events in a read-only grid and lets the operator load the log of one event,
 * edit it, save it or close the event. The constructor builds the layout in code, creates
 * ManutencaoNegocios with this form as its view, and only then loads the list. EventoSelecionado
 * is the shared state: a row click sets it and fetches that event's log, both buttons refuse to
 * act while it is null, and each reload clears it together with the memo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Negocios.SuporteTecnico.Movimentacao;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.View.SuporteTecnico.Movimentacao;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacao
{
    /// <summary>
    /// Eventos de manutenção (MANUTENÇÃO / Ctrl+M na tela de monitoramento): o operador escolhe um
    /// evento, lê e completa o seu LOG e o finaliza.
    /// </summary>
    public class frmManutencao : Form, IManutencaoView
    {
        private readonly ManutencaoNegocios _negocios;
        private readonly GridControl gcEventos = new GridControl();
        private readonly GridView gvEventos = new GridView();
        private readonly MemoEdit txtLOG = new MemoEdit();
        private readonly SimpleButton btnGravarLOG = new SimpleButton();
        private readonly SimpleButton btnFinalizar = new SimpleButton();

        /// <summary>
        /// Stays null until a data row is clicked, and goes back to null whenever the list is
        /// reloaded.
        /// </summary>
        public EventoPV EventoSelecionado { get; set; }

        public frmManutencao()
        {
            Text = "MANUTENÇÃO";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(900, 560);

            gcEventos.Dock = DockStyle.Fill;
            // The grid and its view are linked in both directions so that gcEventos renders
            // through gvEventos.
            gcEventos.MainView = gvEventos;
            gvEventos.GridControl = gcEventos;
            // The first argument of each column is the property name read from each row object.
            gvEventos.Columns.AddVisible("EventoDataHora", "DATA/HORA");
            gvEventos.Columns.AddVisible("EventoClienteCodigoNomeFantisia", "CLIENTE");
            gvEventos.Columns.AddVisible("EventoTitulo", "EVENTO");
            gvEventos.Columns.AddVisible("StatusEvento", "STATUS");
            gvEventos.OptionsBehavior.Editable = false;
            gvEventos.RowClick += gvEventos_RowClick;

            var pnlLOG = new Panel { Dock = DockStyle.Bottom, Height = 200 };
            txtLOG.Location = new Point(12, 8);
            txtLOG.Size = new Size(700, 184);
            btnGravarLOG.Text = "GRAVAR LOG";
            btnFinalizar.Text = "FINALIZAR EVENTO";
            btnGravarLOG.Location = new Point(724, 8);
            btnFinalizar.Location = new Point(724, 52);
            btnGravarLOG.Size = btnFinalizar.Size = new Size(164, 36);
            btnGravarLOG.Click += btnGravarLOG_Click;
            btnFinalizar.Click += btnFinalizar_Click;
            pnlLOG.Controls.AddRange(new Control[] { txtLOG, btnGravarLOG, btnFinalizar });
            Controls.Add(gcEventos);
            Controls.Add(pnlLOG);

            // Must come before CarregarEventos, which calls into _negocios.
            _negocios = new ManutencaoNegocios(this);
            CarregarEventos();
        }

        private void CarregarEventos()
        {
            gcEventos.DataSource = _negocios.RetornarListaEventosManutencao();
            EventoSelecionado = null;
            txtLOG.Text = "";
        }

        private void gvEventos_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles are not data rows, so clicks on them leave the current selection
            // and memo unchanged.
            if (e.RowHandle < 0) return;
            // The focused row is cast to EventoPV, so the data source has to supply EventoPV
            // objects.
            EventoSelecionado = (EventoPV)gvEventos.GetFocusedRow();
            txtLOG.Text = _negocios.RetornaLog(EventoSelecionado.CodigoEvento);
        }

        private void btnGravarLOG_Click(object sender, EventArgs e)
        {
            // A successful save shows nothing and does not reload the list, so the selection and
            // memo stay as they are.
            if (EventoSelecionado == null)
                XtraMessageBox.Show("Não há evento selecionado!", "Atenção");
            else if (!_negocios.GravaLog(EventoSelecionado.CodigoEvento, txtLOG.Text.Trim()))
                XtraMessageBox.Show("Erro ao gravar o LOG!", "Atenção");
        }

        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            if (EventoSelecionado == null)
            {
                XtraMessageBox.Show("Não há evento selecionado!", "Atenção");
                return;
            }
            // On success the list is reloaded, which also clears the selection and the memo; on
            // failure both are kept for another try.
            if (_negocios.FecharEvento(EventoSelecionado.CodigoEvento, txtLOG.Text.Trim()))
                CarregarEventos();
            else
                XtraMessageBox.Show("Problemas ao tentar fechar este evento!", "Atenção");
        }
    }
}
