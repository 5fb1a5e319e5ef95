using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.Negocios.V2.Administrador.Cadastros;
using Rennerio.View.V2.Administrador.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;

namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    /// <summary>
    /// Service providers of all clients: the list, and the provider picked from it edited beside it.
    /// </summary>
    public class frmPrestador : Form, IPrestadorView
    {
        private PrestadorNegocios _negocios;
        private PRT_PrestadoresDTO _prestador;

        public frmPrestador()
        {
            InitializeComponent();
            _negocios = new PrestadorNegocios(this);
        }

        #region PROPRIEDADES

        public PRT_PrestadoresDTO Prestador
        {
            get { return _prestador; }
            set
            {
                _prestador = value ?? new PRT_PrestadoresDTO { CodigosCliente = "TODOS", Origem = "Geral", DataInicial = DateTime.Now, DataFinal = DateTime.Now.AddYears(2) };
                pgPrestador.SelectedObject = _prestador;
            }
        }

        public List<PRT_PrestadoresDTO> ListaPrestadores
        {
            set { gcPrestadores.DataSource = value; }
        }

        #endregion

        #region EVENTOS

        private void frmPrestador_Load(object sender, EventArgs e)
        {
            _negocios.RetornaTodosPrestadores();
            Prestador = null;
        }

        private void gvPrestadores_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
                Prestador = (PRT_PrestadoresDTO)gvPrestadores.GetFocusedRow();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Prestador = null;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Prestador.Nome))
            {
                XtraMessageBox.Show("Informe o nome do prestador.", "Atenção");
                return;
            }
            if (_negocios.SalvarPrestador())
            {
                XtraMessageBox.Show("Salvo com sucesso", "Atenção");
                Prestador = null;
            }
            else
                XtraMessageBox.Show("Erro ao salvar", "Atenção");
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (Prestador.Codigo > 0 && MBoxUtil.Abrir("Atenção", "Deseja excluir o prestador " + Prestador.Nome + "?", "PRESTADORES DE SERVIÇO", true) == DialogResult.Yes)
            {
                if (_negocios.ExcluirPrestador())
                    Prestador = null;
                else
                    XtraMessageBox.Show("Erro ao tentar excluir.", "Atenção");
            }
        }

        #endregion

        #region COMPONENTES

        private GridControl gcPrestadores;
        private GridView gvPrestadores;
        private PropertyGrid pgPrestador;
        private FlowLayoutPanel flpBotoes;
        private SimpleButton btnNovo;
        private SimpleButton btnSalvar;
        private SimpleButton btnExcluir;

        private void InitializeComponent()
        {
            gcPrestadores = new GridControl();
            gvPrestadores = new GridView(gcPrestadores);
            pgPrestador = new PropertyGrid();
            flpBotoes = new FlowLayoutPanel();
            btnNovo = new SimpleButton { Text = "NOVO", Width = 120 };
            btnSalvar = new SimpleButton { Text = "SALVAR", Width = 120 };
            btnExcluir = new SimpleButton { Text = "EXCLUIR", Width = 120 };

            gcPrestadores.MainView = gvPrestadores;
            gcPrestadores.Dock = DockStyle.Fill;
            gvPrestadores.FocusedRowChanged += gvPrestadores_FocusedRowChanged;
            pgPrestador.Dock = DockStyle.Right;
            pgPrestador.Width = 340;
            flpBotoes.Dock = DockStyle.Bottom;
            flpBotoes.Height = 35;
            flpBotoes.Controls.AddRange(new Control[] { btnNovo, btnSalvar, btnExcluir });
            btnNovo.Click += btnNovo_Click;
            btnSalvar.Click += btnSalvar_Click;
            btnExcluir.Click += btnExcluir_Click;

            Controls.Add(gcPrestadores);
            Controls.Add(pgPrestador);
            Controls.Add(flpBotoes);
            ClientSize = new System.Drawing.Size(900, 500);
            StartPosition = FormStartPosition.CenterParent;
            Text = "PRESTADORES DE SERVIÇO";
            Load += frmPrestador_Load;
        }

        #endregion
    }
}
