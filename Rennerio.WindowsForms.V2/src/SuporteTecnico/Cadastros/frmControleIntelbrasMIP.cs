using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Cadastros;
using Rennerio.View.Monitoramento.Cadastros;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// ACESSO > MIP INTELBRAS > CONTROLES of the client dashboard: the remote controls of a MIP user of the unit
    /// picked before it (the user chosen above the list), written from its caller and its presenter
    /// ControleIntelbrasNegocios.
    /// </summary>
    public class frmControleIntelbrasMIP : CadastroEquipamento<PRT_Int_ControlesDTO>, IControlesIntelbrasView
    {
        private readonly ControleIntelbrasNegocios _negocios;
        private readonly ComboBox cbxUsuario = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nome" };

        public frmControleIntelbrasMIP(int pCodigoCliente, string pNumeroApartamento, bool pCancelado) : base("MIP INTELBRAS - CONTROLES DA UNIDADE " + pNumeroApartamento, pCancelado)
        {
            CodigoCliente = pCodigoCliente;
            CampoExibido = "NumeroControle";
            Controls.Add(cbxUsuario);
            _negocios = new ControleIntelbrasNegocios(this);
            Salvar = _negocios.SalvarOuAtualizarControle;
            Excluir = _negocios.ExcluirControle;
            cbxUsuario.SelectedIndexChanged += (s, e) =>
            {
                if (UsuarioSelecionado != null) _negocios.RetornaListaPorClienteUsuario(CodigoCliente, UsuarioSelecionado.Codigo);
            };
            _negocios.RetornaListaUsuarioPorClienteApartamento(CodigoCliente, pNumeroApartamento);
        }

        public PRT_Int_UsuarioDTO UsuarioSelecionado => cbxUsuario.SelectedItem as PRT_Int_UsuarioDTO;

        /// <summary>Each one belongs to the user chosen above the list.</summary>
        public PRT_Int_ControlesDTO Controle
        {
            get
            {
                var item = Item;
                if (UsuarioSelecionado != null) { item.CodigoUsuario = UsuarioSelecionado.Codigo; item.NumeroUsuario = UsuarioSelecionado.Numero; }
                return item;
            }
            set { Item = value; }
        }

        public List<PRT_Int_ControlesDTO> ListaControles { set { Lista = value; } }
        public List<PRT_Int_UsuarioDTO> ListaUsuario { set { cbxUsuario.DataSource = value; } }
    }
}
