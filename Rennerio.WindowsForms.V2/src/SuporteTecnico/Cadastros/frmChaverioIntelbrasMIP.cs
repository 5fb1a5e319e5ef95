using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Cadastros;
using Rennerio.View.Monitoramento.Cadastros;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// ACESSO > MIP INTELBRAS > CHAVEIROS of the client dashboard: the key fobs of a MIP user of the unit
    /// picked before it (the user chosen above the list), written from its caller and its presenter
    /// ChaveiroIntelbrasNegocios.
    /// </summary>
    public class frmChaverioIntelbrasMIP : CadastroEquipamento<PRT_Int_ChaveiroDTO>, IChaveiroIntelbrasView
    {
        private readonly ChaveiroIntelbrasNegocios _negocios;
        private readonly ComboBox cbxUsuario = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nome" };

        public frmChaverioIntelbrasMIP(int pCodigoCliente, string pNumeroApartamento, bool pCancelado) : base("MIP INTELBRAS - CHAVEIROS DA UNIDADE " + pNumeroApartamento, pCancelado)
        {
            CodigoCliente = pCodigoCliente;
            CampoExibido = "TagHex";
            Controls.Add(cbxUsuario);
            _negocios = new ChaveiroIntelbrasNegocios(this);
            Salvar = _negocios.SalvarOuAtualizarChaveiro;
            Excluir = _negocios.ExcluirChaveiro;
            cbxUsuario.SelectedIndexChanged += (s, e) =>
            {
                if (UsuarioSelecionado != null) _negocios.RetornaListaPorClienteUsuario(CodigoCliente, UsuarioSelecionado.Codigo);
            };
            _negocios.RetornaListaUsuarioPorClienteApartamento(CodigoCliente, pNumeroApartamento);
        }

        public PRT_Int_UsuarioDTO UsuarioSelecionado => cbxUsuario.SelectedItem as PRT_Int_UsuarioDTO;

        /// <summary>Each one belongs to the user chosen above the list.</summary>
        public PRT_Int_ChaveiroDTO Chaveiro
        {
            get
            {
                var item = Item;
                if (UsuarioSelecionado != null) { item.CodigoUsuario = UsuarioSelecionado.Codigo; item.NumeroUsuario = UsuarioSelecionado.Numero; }
                return item;
            }
            set { Item = value; }
        }

        public List<PRT_Int_ChaveiroDTO> ListaChaveiros { set { Lista = value; } }
        public List<PRT_Int_UsuarioDTO> ListaUsuario { set { cbxUsuario.DataSource = value; } }
    }
}
