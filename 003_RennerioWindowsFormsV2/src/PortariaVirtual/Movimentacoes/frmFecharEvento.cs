using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View.Monitoramento.Movimentacoes;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    /// <summary>
    /// Ao finalizar um evento, o operador escolhe a categoria do evento; a tela principal fecha o
    /// evento com CategoriaEvento quando esta tela devolve OK.
    /// </summary>
    public class frmFecharEvento : Form, IFecharEventoView
    {
        private readonly FecharEventoNegocios _negocios;
        private readonly BindingSource BSCategoriaEventosDTO = new BindingSource();
        private readonly GridControl gcCategorias = new GridControl();
        private readonly GridView gvCategorias = new GridView();
        private readonly SimpleButton btnFinalizar;

        public ADM_CategoriaEventosDTO CategoriaEvento { get; private set; }

        public List<ADM_CategoriaEventosDTO> ListaCategorias
        {
            set { BSCategoriaEventosDTO.DataSource = value; }
        }

        public frmFecharEvento()
        {
            Text = "FINALIZAR EVENTO";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 380);

            gcCategorias.Location = new Point(12, 12);
            gcCategorias.Size = new Size(456, 310);
            gcCategorias.MainView = gvCategorias;
            gvCategorias.GridControl = gcCategorias;
            gvCategorias.Columns.AddVisible("Descricao", "CATEGORIA");
            gvCategorias.OptionsBehavior.Editable = false;
            gvCategorias.RowClick += gvCategorias_RowClick;
            gcCategorias.DataSource = BSCategoriaEventosDTO;

            btnFinalizar = new SimpleButton { Text = "FINALIZAR", Location = new Point(308, 334), Size = new Size(160, 34) };
            btnFinalizar.Click += btnFinalizar_Click;
            Controls.AddRange(new Control[] { gcCategorias, btnFinalizar });

            _negocios = new FecharEventoNegocios(this);
            _negocios.CarregarListaCategorias();
        }

        private void gvCategorias_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle >= 0 && e.Clicks == 2 && e.Button == MouseButtons.Left)
                btnFinalizar_Click(sender, e);
        }

        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            CategoriaEvento = (ADM_CategoriaEventosDTO)gvCategorias.GetFocusedRow();
            if (CategoriaEvento == null)
            {
                XtraMessageBox.Show("Selecione a categoria do evento!", "Atenção");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
