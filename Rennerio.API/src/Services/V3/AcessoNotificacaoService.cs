using Rennerio.API.Classes.Auxiliares.NotificacaoWhatsApp;
using Rennerio.DataAccess.V2;
using NHibernate;

namespace Rennerio.API.Services.V3
{
    /// <summary>
    /// Sends a message by WhatsApp to the residents with a mobile phone of the unit whose integration
    /// code the access system gives.
    /// </summary>
    public class AcessoNotificacaoService
    {
        private readonly PRT_ApartamentoDAO apartamentoDAO;
        private readonly PRT_ResidenteDAO residenteDAO;

        public AcessoNotificacaoService(ISession session)
        {
            apartamentoDAO = new PRT_ApartamentoDAO(session);
            residenteDAO = new PRT_ResidenteDAO(session);
        }

        public void enviarNotificacao(int codigoCliente, int codigoIntegracao, string mensagem)
        {
            var unidade = apartamentoDAO.RetornaApartamentoPorCodigoClienteECodigoIntegracao(codigoCliente, codigoIntegracao);
            if (unidade == null)
                return;

            var whatsApp = new NotificacaoWhatsApp();
            foreach (var residente in residenteDAO.retornaListaPorUnidadeComTelefone(unidade))
                whatsApp.EnviarWhatsApp(residente.CelularUm, residente.Nome, mensagem);
        }
    }
}
