using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View.Monitoramento.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Administrador.Movimentacoes
{
    /// <summary>
    /// Bulletin of procedures: the administrator writes the items (MURAL ADM); the operator desk
    /// opens it read-only (MURAL DE PROCESSOS).
    /// </summary>
    public class frmMural : Form, IMuralView
    {
        private MuralNegocios _negocios;
        private ADM_MuralDTO _item;

        public frmMural(bool pSomenteLeitura)
        {
            InitializeComponent();
            _negocios = new MuralNegocios(this);

            flpBotoes.Visible = !pSomenteLeitura;
            pgItem.Enabled = !pSomenteLeitura;
        }

        #region PROPRIEDADES

        public List<ADM_MuralDTO> ListaMural
        {
            set { gcMural.DataSource = value; }
        }

        public ADM_MuralDTO Item
        {
            get { return _item; }
            set
            {
                _item = value ?? new ADM_MuralDTO { DataCriacao = DateTime.Now, UsuarioAbriu = _negocios.UsuarioConectado.NomeUsuario };
                pgItem.SelectedObject = _item;
            }
        }

        #endregion

        #region EVENTOS

        private void frmMural_Load(object sender, EventArgs e)
        {
            _negocios.CarregaListaMural();
            Item = null;
        }

        private void gvMural_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
                Item = (ADM_MuralDTO)gvMural.GetFocusedRow();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Item = null;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Item.Titulo))
            {
                XtraMessageBox.Show("Informe o título.", "Atenção");
                return;
            }
            if (_negocios.SalvarItemMural())
                XtraMessageBox.Show("Salvo com sucesso", "Atenção");
            else
                XtraMessageBox.Show("Erro ao salvar", "Atenção");
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (Item.Codigo > 0 && XtraMessageBox.Show("Deseja excluir o item " + Item.Titulo + "?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (!_negocios.ExcluirItemMural())
                    XtraMessageBox.Show("Erro ao tentar excluir.", "Atenção");
            }
        }

        #endregion

        #region COMPONENTES

        private GridControl gcMural;
        private GridView gvMural;
        private PropertyGrid pgItem;
        private FlowLayoutPanel flpBotoes;
        private SimpleButton btnNovo;
        private SimpleButton btnSalvar;
        private SimpleButton btnExcluir;

        private void InitializeComponent()
        {
            gcMural = new GridControl();
            gvMural = new GridView(gcMural);
            pgItem = new PropertyGrid();
            flpBotoes = new FlowLayoutPanel();
            btnNovo = new SimpleButton { Text = "NOVO", Width = 120 };
            btnSalvar = new SimpleButton { Text = "SALVAR", Width = 120 };
            btnExcluir = new SimpleButton { Text = "EXCLUIR", Width = 120 };

            gcMural.MainView = gvMural;
            gcMural.Dock = DockStyle.Fill;
            gvMural.FocusedRowChanged += gvMural_FocusedRowChanged;
            pgItem.Dock = DockStyle.Right;
            pgItem.Width = 340;
            flpBotoes.Dock = DockStyle.Bottom;
            flpBotoes.Height = 35;
            flpBotoes.Controls.AddRange(new Control[] { btnNovo, btnSalvar, btnExcluir });
            btnNovo.Click += btnNovo_Click;
            btnSalvar.Click += btnSalvar_Click;
            btnExcluir.Click += btnExcluir_Click;

            Controls.Add(gcMural);
            Controls.Add(pgItem);
            Controls.Add(flpBotoes);
            ClientSize = new System.Drawing.Size(900, 500);
            StartPosition = FormStartPosition.CenterParent;
            Text = "MURAL";
            Load += frmMural_Load;
        }

        #endregion
    }
}
