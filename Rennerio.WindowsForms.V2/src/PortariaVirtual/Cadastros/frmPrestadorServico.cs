using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    /// <summary>
    /// PRESTADORES > CADASTRO of the client dashboard: the client's service providers (name, document, role,
    /// company, period), written from its caller. No presenter saves providers, so the screen saves them through their
    /// DAO, PRT_PrestadoresDAO, as one of the client's (CodigosCliente holds the client's code, as the DAO looks it up).
    /// </summary>
    public class frmPrestadorServico : CadastroEquipamento<PRT_PrestadoresDTO>
    {
        private readonly PRT_PrestadoresDAO _prestadoresDAO = new PRT_PrestadoresDAO();

        public frmPrestadorServico(int pCodigoCliente) : base("PRESTADORES DE SERVIÇO", false)
        {
            CodigoCliente = pCodigoCliente;
            CampoExibido = "Nome";
            Salvar = SalvarPrestador;
            Excluir = () => { _prestadoresDAO.Excluir(Item, Logado._usuarioConectado?.NomeUsuario, true, "CADASTRAR - PRESTADOR"); Recarrega(); return true; };
            Recarrega();
        }

        private bool SalvarPrestador()
        {
            PRT_PrestadoresDTO prestador = Item;
            if (string.IsNullOrWhiteSpace(prestador.Nome))
                return false;
            prestador.CodigosCliente = CodigoCliente.ToString();
            _prestadoresDAO.GravarOuAtualizar(prestador, Logado._usuarioConectado?.NomeUsuario, true, "CADASTRAR - PRESTADOR");
            Recarrega();
            return true;
        }

        private void Recarrega()
        {
            Lista = _prestadoresDAO.RetornaListaPrestadorPorCliente(CodigoCliente);
        }
    }
}
