using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Consultas;
using Rennerio.View.Monitoramento.Consultas;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    /// <summary>
    /// Consulta das frases cadastradas; o duplo clique escolhe a frase que a tela principal
    /// acrescenta ao LOG do evento.
    /// </summary>
    public class frmCFrase : Form, ICFraseView
    {
        private readonly CFraseNegocios _negocios;
        private readonly BindingSource BSFraseDTO = new BindingSource();
        private readonly GridControl gcFrases = new GridControl();
        private readonly GridView gvFrases = new GridView();

        public int TipoConsulta { get; private set; }

        public ADM_FraseDTO FraseSelecionada { get; set; }

        public List<ADM_FraseDTO> ListaFrases
        {
            set { BSFraseDTO.DataSource = value; }
        }

        public frmCFrase(int pTipoConsulta)
        {
            Text = "FRASES";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(600, 400);
            gcFrases.Dock = DockStyle.Fill;
            gcFrases.MainView = gvFrases;
            gvFrases.GridControl = gcFrases;
            gvFrases.Columns.AddVisible("Descricao", "FRASE");
            gvFrases.Columns.AddVisible("Tipo", "TIPO");
            gvFrases.OptionsBehavior.Editable = false;
            gvFrases.RowClick += gvFrases_RowClick;
            gcFrases.DataSource = BSFraseDTO;
            Controls.Add(gcFrases);

            TipoConsulta = pTipoConsulta;
            _negocios = new CFraseNegocios(this);
            _negocios.RetornaListaFrases();
        }

        private void gvFrases_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle >= 0 && e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                FraseSelecionada = (ADM_FraseDTO)gvFrases.GetFocusedRow();
                DialogResult = DialogResult.OK;
            }
        }
    }
}
