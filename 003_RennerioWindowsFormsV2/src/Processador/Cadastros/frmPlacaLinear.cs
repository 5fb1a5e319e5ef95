using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// Linear controller boards of a client (the console's EDITAR CADASTRO of a board): the client's boards, and the
    /// board picked from them, or the one the console hands in, edited beside them. Written from its callers,
    /// (codigoCliente, placa or null), and its presenter PlacaLinearNegocios.
    /// </summary>
    public class frmPlacaLinear : Form, IPlacaLinearView
    {
        private PlacaLinearNegocios _negocios;
        private PRO_PlacaDTO _placa;
        private readonly int _codigoCliente;

        public frmPlacaLinear(int pCodigoCliente, PRO_PlacaDTO pPlaca)
        {
            InitializeComponent();
            _codigoCliente = pCodigoCliente;
            _negocios = new PlacaLinearNegocios(this);
            Placa = pPlaca;
        }

        #region PROPRIEDADES

        public PRO_PlacaDTO Placa
        {
            get { return _placa; }
            set
            {
                _placa = value ?? new PRO_PlacaDTO() { CodigoCliente = _codigoCliente };
                pgPlaca.SelectedObject = _placa;
            }
        }

        public List<PRO_PlacaDTO> ListaPlacas
        {
            set { gcPlacas.DataSource = value; }
        }

        #endregion

        #region EVENTOS

        private void frmPlacaLinear_Load(object sender, EventArgs e)
        {
            _negocios.RetornaPlacasPorCliente(_codigoCliente);
        }

        private void gvPlacas_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
                Placa = (PRO_PlacaDTO)gvPlacas.GetFocusedRow();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Placa = null;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(Placa.Descricao) || string.IsNullOrWhiteSpace(Placa.HostIP))
                {
                    XtraMessageBox.Show("Informe a descrição e o IP da placa.", "Atenção");
                    return;
                }
                if (_negocios.SalvarPlaca(Placa))
                    XtraMessageBox.Show("Salvo com sucesso", "Sucesso");
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, "LINEAR PLACA", false, false, true);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Placa.Codigo > 0 && MBoxUtil.Abrir("Atenção", "Deseja excluir a placa " + Placa.Descricao + "?", "LINEAR PLACA", true) == DialogResult.Yes)
                    _negocios.ExcluirPlaca(_codigoCliente, Placa.Codigo);
            }
            catch (Exception ex)
            {
                MBoxUtil.Abrir("ERRO", ex.Message, "LINEAR PLACA", false, false, true);
            }
        }

        #endregion

        #region COMPONENTES

        private GridControl gcPlacas;
        private GridView gvPlacas;
        private PropertyGrid pgPlaca;
        private FlowLayoutPanel flpBotoes;
        private SimpleButton btnNovo;
        private SimpleButton btnSalvar;
        private SimpleButton btnExcluir;

        private void InitializeComponent()
        {
            gcPlacas = new GridControl();
            gvPlacas = new GridView(gcPlacas);
            pgPlaca = new PropertyGrid();
            flpBotoes = new FlowLayoutPanel();
            btnNovo = new SimpleButton { Text = "NOVO", Width = 120 };
            btnSalvar = new SimpleButton { Text = "SALVAR", Width = 120 };
            btnExcluir = new SimpleButton { Text = "EXCLUIR", Width = 120 };

            gcPlacas.MainView = gvPlacas;
            gcPlacas.Dock = DockStyle.Fill;
            gvPlacas.FocusedRowChanged += gvPlacas_FocusedRowChanged;
            pgPlaca.Dock = DockStyle.Right;
            pgPlaca.Width = 380;
            flpBotoes.Dock = DockStyle.Bottom;
            flpBotoes.Height = 35;
            flpBotoes.Controls.AddRange(new Control[] { btnNovo, btnSalvar, btnExcluir });
            btnNovo.Click += btnNovo_Click;
            btnSalvar.Click += btnSalvar_Click;
            btnExcluir.Click += btnExcluir_Click;

            Controls.Add(gcPlacas);
            Controls.Add(pgPlaca);
            Controls.Add(flpBotoes);
            ClientSize = new System.Drawing.Size(1000, 550);
            StartPosition = FormStartPosition.CenterParent;
            Text = "LINEAR - PLACA CONTROLADORA";
            Load += frmPlacaLinear_Load;
        }

        #endregion
    }
}
