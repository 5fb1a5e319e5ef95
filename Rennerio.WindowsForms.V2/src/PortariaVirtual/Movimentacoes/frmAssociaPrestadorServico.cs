using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Movimentacoes;
using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    /// <summary>
    /// PRESTADORES > AGENDAR SERVIÇO of the client dashboard: the client's scheduled services (description, destination,
    /// period, providers as text), written from its caller and its presenter AssociaPrestadorServicoNegocios, on the
    /// shared list-and-edit layout.
    /// </summary>
    public class frmAssociaPrestadorServico : CadastroEquipamento<PRT_AssociaPrestadoresServicoDTO>, IAssociaPrestadorServicoView
    {
        private readonly AssociaPrestadorServicoNegocios _negocios;

        public frmAssociaPrestadorServico(int pCodigoCliente) : base("AGENDAR SERVIÇO", false)
        {
            CodigoCliente = pCodigoCliente;
            _negocios = new AssociaPrestadorServicoNegocios(this);
            Salvar = () => Recarrega(_negocios.SalvarAssociacao());
            Excluir = () => Recarrega(_negocios.ExcluirAssociacao());
            Recarrega(true);
        }

        private bool Recarrega(bool pOk)
        {
            ListAssocia = _negocios.RetornaAssociacoesPorCliente(CodigoCliente);
            return pOk;
        }

        public PRT_AssociaPrestadoresServicoDTO Associa { get { return Item; } set { Item = value; } }
        public List<PRT_AssociaPrestadoresServicoDTO> ListAssocia { set { Lista = value; } }
        public List<PRT_PrestadoresDTO> ListPrestador { set { } }
    }
}
