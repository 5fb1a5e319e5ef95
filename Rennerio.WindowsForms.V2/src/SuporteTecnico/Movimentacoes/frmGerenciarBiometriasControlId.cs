using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.Integracoes.ControlID;
using Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    /// <summary>
    /// ControlID biometrics of a client (GERENCIAR BIOMETRIAS > CONTROL ID of the console's and the support screen's
    /// client menu): the client's ControlID biometric users, and the ones picked sent, with their templates, to each of
    /// the client's ControlID terminals. Written from its callers (new with the client code, ShowDialog), its presenter
    /// GerenciarBiometriasControlIdNegocios and its Anviz sibling GerenciarBiometriasAnviz.
    /// </summary>
    public class frmGerenciarBiometriasControlId : frmConfigEquipamento, IGerenciarBiometriasControlIdView
    {
        private readonly GerenciarBiometriasControlIdNegocios _negocios;

        public frmGerenciarBiometriasControlId(int pCodigoCliente) : base("GERENCIAR BIOMETRIAS - CONTROL ID")
        {
            InitializeComponent();
            CodigoCliente = pCodigoCliente;
            _negocios = new GerenciarBiometriasControlIdNegocios(this);
            AdicionarAcao("btnEnviarBiometrias", "ENVIAR SELECIONADAS", EnviarSelecionadas);
            Load += (s, e) => gcBiometrias.DataSource = _negocios.RetornaBiometrias();
        }

        public int CodigoCliente { get; set; }

        /// <summary>Sends the picked users and their templates to each ControlID terminal of the client.</summary>
        public string EnviarSelecionadas()
        {
            var biometrias = gvBiometrias.GetSelectedRows().Select(r => (PRT_BiometriaControlIDDTO)gvBiometrias.GetRow(r)).Where(w => w != null).ToList();
            return biometrias.Count == 0 ? "nenhuma biometria selecionada" : EnviarAosTerminais(_negocios, biometrias);
        }

        /// <summary>Sends the users and their templates to each ControlID terminal of the presenter's client.</summary>
        internal static string EnviarAosTerminais(GerenciarBiometriasControlIdNegocios pNegocios, List<PRT_BiometriaControlIDDTO> pBiometrias)
        {
            var terminais = pNegocios.RetornaTerminais();
            string resultado = "";
            foreach (var terminal in terminais)
            {
                int usuarios = 0, templates = 0;
                using (var conexao = new ConexaoControlIDStandAPI(terminal))
                    foreach (var biometria in pBiometrias)
                        if (conexao.enviarUsuarioBiometria(biometria))
                        {
                            usuarios++;
                            templates += pNegocios.RetornaTemplates(biometria).Count(t => conexao.enviarTemplate(t));
                        }
                resultado += terminal.Descricao + ": " + usuarios + " de " + pBiometrias.Count + " usuários e " + templates + " templates enviados. ";
            }
            return terminais.Count == 0 ? "o cliente não tem terminal CONTROL ID" : resultado.Trim();
        }

        #region COMPONENTES

        private GridControl gcBiometrias;
        private GridView gvBiometrias;

        private void InitializeComponent()
        {
            gcBiometrias = new GridControl();
            gvBiometrias = new GridView(gcBiometrias);
            gcBiometrias.MainView = gvBiometrias;
            gcBiometrias.Dock = DockStyle.Fill;
            gvBiometrias.OptionsSelection.MultiSelect = true;
            gvBiometrias.Columns.AddVisible("IDUser", "ID");
            gvBiometrias.Columns.AddVisible("Name", "NOME");
            gvBiometrias.Columns.AddVisible("NumeroApartamento", "UNIDADE");
            gvBiometrias.Columns.AddVisible("Quantidade", "BIOMETRIAS");
            Controls.Add(gcBiometrias);
            gcBiometrias.BringToFront();
        }

        #endregion
    }
}
