using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.Negocios.Administrador.Cadastros;
using Rennerio.View.Administrador.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;

namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    /// <summary>
    /// SSH commands sent to the routers of the clients: the list, and the command picked from it
    /// edited beside it.
    /// </summary>
    public class frmComandoSSH : Form, IComandoSSHView
    {
        private ComandoSSHNegocios _negocios;
        private ADM_ComandoSSHDTO _comandoSSH;

        public frmComandoSSH()
        {
            InitializeComponent();
            _negocios = new ComandoSSHNegocios(this);
        }

        #region PROPRIEDADES

        public ADM_ComandoSSHDTO ComandoSSH
        {
            get { return _comandoSSH; }
            set
            {
                _comandoSSH = value ?? new ADM_ComandoSSHDTO();
                pgComandoSSH.SelectedObject = _comandoSSH;
            }
        }

        public List<ADM_ComandoSSHDTO> ListaComandoSSH
        {
            set { gcComandoSSH.DataSource = value; }
        }

        #endregion

        #region EVENTOS

        private void frmComandoSSH_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaComandoSSH();
            ComandoSSH = null;
        }

        private void gvComandoSSH_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
                ComandoSSH = (ADM_ComandoSSHDTO)gvComandoSSH.GetFocusedRow();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            ComandoSSH = null;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(ComandoSSH.Descricao) || string.IsNullOrWhiteSpace(ComandoSSH.Comando1))
            {
                XtraMessageBox.Show("Informe a descrição e o comando.", "Atenção");
                return;
            }
            if (_negocios.SalvaOuAtualizarComando())
                XtraMessageBox.Show("Salvo com sucesso", "Atenção");
            else
                XtraMessageBox.Show("Erro ao salvar", "Atenção");
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (ComandoSSH.Codigo > 0 && MBoxUtil.Abrir("Atenção", "Deseja excluir o comando " + ComandoSSH.Descricao + "?", "COMANDO SSH", true) == DialogResult.Yes)
            {
                if (!_negocios.ExcluirComandoSSH())
                    XtraMessageBox.Show("Erro ao tentar excluir.", "Atenção");
            }
        }

        #endregion

        #region COMPONENTES

        private GridControl gcComandoSSH;
        private GridView gvComandoSSH;
        private PropertyGrid pgComandoSSH;
        private FlowLayoutPanel flpBotoes;
        private SimpleButton btnNovo;
        private SimpleButton btnSalvar;
        private SimpleButton btnExcluir;

        private void InitializeComponent()
        {
            gcComandoSSH = new GridControl();
            gvComandoSSH = new GridView(gcComandoSSH);
            pgComandoSSH = new PropertyGrid();
            flpBotoes = new FlowLayoutPanel();
            btnNovo = new SimpleButton { Text = "NOVO", Width = 120 };
            btnSalvar = new SimpleButton { Text = "SALVAR", Width = 120 };
            btnExcluir = new SimpleButton { Text = "EXCLUIR", Width = 120 };

            gcComandoSSH.MainView = gvComandoSSH;
            gcComandoSSH.Dock = DockStyle.Fill;
            gvComandoSSH.FocusedRowChanged += gvComandoSSH_FocusedRowChanged;
            pgComandoSSH.Dock = DockStyle.Right;
            pgComandoSSH.Width = 340;
            flpBotoes.Dock = DockStyle.Bottom;
            flpBotoes.Height = 35;
            flpBotoes.Controls.AddRange(new Control[] { btnNovo, btnSalvar, btnExcluir });
            btnNovo.Click += btnNovo_Click;
            btnSalvar.Click += btnSalvar_Click;
            btnExcluir.Click += btnExcluir_Click;

            Controls.Add(gcComandoSSH);
            Controls.Add(pgComandoSSH);
            Controls.Add(flpBotoes);
            ClientSize = new System.Drawing.Size(900, 500);
            StartPosition = FormStartPosition.CenterParent;
            Text = "COMANDO SSH";
            Load += frmComandoSSH_Load;
        }

        #endregion
    }
}
