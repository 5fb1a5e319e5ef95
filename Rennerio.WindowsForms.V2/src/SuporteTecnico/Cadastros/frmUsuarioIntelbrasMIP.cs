using Rennerio.Classes;
using Rennerio.Negocios.Monitoramento.Cadastros;
using Rennerio.View.Monitoramento.Cadastros;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// ACESSO > MIP INTELBRAS > USUARIO of the client dashboard: the MIP users of the unit picked
    /// before it (name, password, profile), written from its caller and its presenter
    /// UsuarioIntelbrasNegocios; deleting a saved user marks it inactive.
    /// </summary>
    public class frmUsuarioIntelbrasMIP : CadastroEquipamento<PRT_Int_UsuarioDTO>, IUsuarioIntelbrasView
    {
        private readonly UsuarioIntelbrasNegocios _negocios;
        private readonly string _apartamento;

        public frmUsuarioIntelbrasMIP(int pCodigoCliente, string pNumeroApartamento, bool pCancelado) : base("MIP INTELBRAS - USUÁRIOS DA UNIDADE " + pNumeroApartamento, pCancelado)
        {
            CodigoCliente = pCodigoCliente;
            _apartamento = pNumeroApartamento;
            CampoExibido = "Nome";
            _negocios = new UsuarioIntelbrasNegocios(this);
            Salvar = _negocios.SalvarOuAtualizarUsuario;
            Excluir = _negocios.ExcluirUsuario;
            _negocios.RetornaListaPerfisPorCliente(CodigoCliente);
            _negocios.RetornaListaUsuarioPorClienteApartamento(CodigoCliente, _apartamento);
        }

        /// <summary>The user belongs to the unit the screen was opened for.</summary>
        public PRT_Int_UsuarioDTO Usuario
        {
            get { var usuario = Item; usuario.NumeroApartamento = _apartamento; return usuario; }
            set { Item = value; }
        }

        public List<PRT_Int_UsuarioDTO> ListaUsuario { set { Lista = value; } }

        /// <summary>The client's MIP profiles a user's Perfil names.</summary>
        public List<PRO_Int_PerfilDTO> Perfis { get; private set; } = new List<PRO_Int_PerfilDTO>();
        public List<PRO_Int_PerfilDTO> ListaPerfis { set { Perfis = value ?? new List<PRO_Int_PerfilDTO>(); } }
    }
}
