/*
 * Request model that carries a client number, an integration number and a message text.
 */
namespace Rennerio.API.Controllers.V3.Models
{
    public class NotificacaoRequest
    {
        public int codigoCliente { get; set; }
        public int codigoIntegracao { get; set; }
        public string mensagem { get; set; }
    }
}
