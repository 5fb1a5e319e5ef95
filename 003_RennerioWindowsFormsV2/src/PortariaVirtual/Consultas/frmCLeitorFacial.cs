using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Consultas
{
    /// <summary>
    /// Picks one of the client's Intelbras face readers (frmColetaBiometria's COLETAR for FACIAL_INTELBRAS): a double
    /// click on a reader answers OK with it in LeitorSelecionado, as frmCBiometrico does for terminals. Written from
    /// that caller; the client's readers come from the registration's presenter IntelbrasFacialNegocios.
    /// </summary>
    public class frmCLeitorFacial : Form, IIntelbrasFacialView
    {
        private readonly IntelbrasFacialNegocios _negocios;

        public frmCLeitorFacial(int pCodigoCliente)
        {
            InitializeComponent();
            CodigoCliente = pCodigoCliente;
            _negocios = new IntelbrasFacialNegocios(this);
        }

        public int CodigoCliente { get; set; }

        public PRO_Intelbras_FacialDTO Facial { get; set; }

        public List<PRO_Intelbras_FacialDTO> ListaFacial { set { gcLeitores.DataSource = value; } }

        public PRO_Intelbras_FacialDTO LeitorSelecionado { get; set; }

        private void gvLeitores_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle >= 0 && e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                LeitorSelecionado = (PRO_Intelbras_FacialDTO)gvLeitores.GetRow(e.RowHandle);
                DialogResult = DialogResult.OK;
            }
        }

        #region COMPONENTES

        private GridControl gcLeitores;
        private GridView gvLeitores;

        private void InitializeComponent()
        {
            gcLeitores = new GridControl();
            gvLeitores = new GridView(gcLeitores);
            gcLeitores.MainView = gvLeitores;
            gcLeitores.Dock = DockStyle.Fill;
            gvLeitores.RowClick += gvLeitores_RowClick;
            gvLeitores.Columns.AddVisible("Descricao", "DESCRIÇÃO");
            gvLeitores.Columns.AddVisible("Host", "HOST");

            Controls.Add(gcLeitores);
            ClientSize = new System.Drawing.Size(700, 350);
            StartPosition = FormStartPosition.CenterParent;
            Text = "LEITORES FACIAIS";
            Load += (s, e) => _negocios.RetornaListaFaciaisPorCliente();
        }

        #endregion
    }
}
