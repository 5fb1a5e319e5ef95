using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    /// <summary>
    /// ENVIO EM MASSA of the console's client menu (beside GERENCIAR BIOMETRIAS; it takes no client): the active
    /// clients, and for each one picked every ControlID biometric user of the client sent with its templates to the
    /// client's ControlID terminals, as GERENCIAR BIOMETRIAS > CONTROL ID does for one client. Written from its caller
    /// (new, ShowDialog) and the per-client screen frmGerenciarBiometriasControlId and its presenter.
    /// </summary>
    public class frmEnvioEmMassa : frmConfigEquipamento, IGerenciarBiometriasControlIdView
    {
        private readonly GerenciarBiometriasControlIdNegocios _negocios;

        public frmEnvioEmMassa() : base("ENVIO EM MASSA - BIOMETRIAS CONTROL ID")
        {
            InitializeComponent();
            _negocios = new GerenciarBiometriasControlIdNegocios(this);
            AdicionarAcao("btnEnviar", "ENVIAR AOS SELECIONADOS", EnviarSelecionados);
            Load += (s, e) => gcClientes.DataSource = _negocios.RetornaClientes();
        }

        /// <summary>The client being sent; the bulk send goes through the clients one at a time.</summary>
        public int CodigoCliente { get; set; }

        public string EnviarSelecionados()
        {
            var clientes = gvClientes.GetSelectedRows().Select(r => (PRT_ClienteDTO)gvClientes.GetRow(r)).Where(w => w != null).ToList();
            if (clientes.Count == 0)
                return "nenhum cliente selecionado";
            string resultado = "";
            foreach (var cliente in clientes)
            {
                CodigoCliente = cliente.Codigo;
                var biometrias = _negocios.RetornaBiometrias();
                resultado += cliente.NomeFantasia + " - " + (biometrias.Count == 0 ? "sem biometrias. " : frmGerenciarBiometriasControlId.EnviarAosTerminais(_negocios, biometrias) + " ");
            }
            return resultado.Trim();
        }

        #region COMPONENTES

        private GridControl gcClientes;
        private GridView gvClientes;

        private void InitializeComponent()
        {
            gcClientes = new GridControl();
            gvClientes = new GridView(gcClientes);
            gcClientes.MainView = gvClientes;
            gcClientes.Dock = DockStyle.Fill;
            gvClientes.OptionsSelection.MultiSelect = true;
            gvClientes.Columns.AddVisible("Codigo", "CÓDIGO");
            gvClientes.Columns.AddVisible("NomeFantasia", "NOME FANTASIA");
            gvClientes.Columns.AddVisible("RazaoSocial", "RAZÃO SOCIAL");
            Controls.Add(gcClientes);
            gcClientes.BringToFront();
        }

        #endregion
    }
}
