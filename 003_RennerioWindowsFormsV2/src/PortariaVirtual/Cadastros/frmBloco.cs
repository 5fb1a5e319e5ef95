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
    /// Cadastro dos blocos do cliente: o duplo clique no grid carrega o bloco para alterar ou
    /// excluir; um cliente cancelado só consulta.
    /// </summary>
    public class frmBloco : Form, IBlocoView
    {
        private readonly BlocoNegocios _negocios;
        private PRT_BlocoDTO _bloco;
        private readonly BindingSource BSBlocoDTO = new BindingSource();
        private readonly GridControl gcBlocos = new GridControl();
        private readonly GridView gvBlocos = new GridView();
        private readonly TextEdit txtBloco = new TextEdit();
        private readonly SimpleButton btnSalvar, btnExcluir, btnLimpar;

        public int CodigoCliente { get; set; }

        public List<PRT_BlocoDTO> Blocos
        {
            set { BSBlocoDTO.Clear(); BSBlocoDTO.DataSource = value; }
        }

        public PRT_BlocoDTO Bloco
        {
            get
            {
                if (_bloco == null) _bloco = new PRT_BlocoDTO();
                _bloco.CodigoCliente = CodigoCliente;
                _bloco.Bloco = txtBloco.Text.Trim();
                return _bloco;
            }
            set
            {
                _bloco = value;
                txtBloco.Text = value == null ? "" : value.Bloco;
                btnExcluir.Enabled = value != null && !Cancelado;
                btnSalvar.Text = value == null ? "SALVAR" : "ATUALIZAR";
            }
        }

        private readonly bool Cancelado;

        public frmBloco(int pCodigoCliente, bool pCancelado)
        {
            Text = "BLOCOS";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 400);

            var lblBloco = new LabelControl { Text = "BLOCO:", Location = new Point(12, 16) };
            txtBloco.Location = new Point(90, 12);
            txtBloco.Size = new Size(378, 22);
            btnSalvar = new SimpleButton { Text = "SALVAR", Location = new Point(12, 44), Size = new Size(148, 30) };
            btnExcluir = new SimpleButton { Text = "EXCLUIR", Location = new Point(166, 44), Size = new Size(148, 30) };
            btnLimpar = new SimpleButton { Text = "LIMPAR", Location = new Point(320, 44), Size = new Size(148, 30) };
            btnSalvar.Click += btnSalvar_Click;
            btnExcluir.Click += btnExcluir_Click;
            btnLimpar.Click += (s, e) => Bloco = null;

            gcBlocos.Location = new Point(12, 84);
            gcBlocos.Size = new Size(456, 304);
            gcBlocos.MainView = gvBlocos;
            gvBlocos.GridControl = gcBlocos;
            gvBlocos.Columns.AddVisible("Bloco", "BLOCO");
            gvBlocos.OptionsBehavior.Editable = false;
            gvBlocos.RowClick += gvBlocos_RowClick;
            gcBlocos.DataSource = BSBlocoDTO;
            Controls.AddRange(new Control[] { lblBloco, txtBloco, btnSalvar, btnExcluir, btnLimpar, gcBlocos });

            CodigoCliente = pCodigoCliente;
            Cancelado = pCancelado;
            _negocios = new BlocoNegocios(this);
            _negocios.RetornaListaBlocos();
            Bloco = null;
            btnSalvar.Enabled = !Cancelado;
        }

        private void gvBlocos_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle >= 0 && e.Clicks == 2 && e.Button == MouseButtons.Left)
                Bloco = (PRT_BlocoDTO)gvBlocos.GetFocusedRow();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtBloco.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Informe o bloco!", "Atenção");
                txtBloco.Focus();
            }
            else if (_negocios.SalvarBloco())
                XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            else
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (_negocios.ExcluirBloco())
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            else
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
        }
    }
}
