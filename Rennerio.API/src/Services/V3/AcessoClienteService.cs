using Rennerio.API.Controllers.V3.Models;
using Rennerio.Classes;
using Rennerio.DataAccess.V2;
using NHibernate;

namespace Rennerio.API.Services.V3
{
    /// <summary>
    /// Saves the client the access system sends, under its own code: a known client is updated with
    /// ClienteRequest.Convert, another one is created with ClienteRequest.New.
    /// </summary>
    public class AcessoClienteService
    {
        private readonly PRT_ClienteDAO clienteDAO;

        public AcessoClienteService(ISession session)
        {
            clienteDAO = new PRT_ClienteDAO(session);
        }

        public PRT_ClienteDTO salvarOuAtualizarCliente(ClienteRequest request)
        {
            var cliente = clienteDAO.Sessao.Get<PRT_ClienteDTO>(request.codigoCliente);

            cliente = cliente != null ? request.Convert(cliente) : request.New();

            return clienteDAO.salvarOuAtualizar(cliente);
        }
    }
}
