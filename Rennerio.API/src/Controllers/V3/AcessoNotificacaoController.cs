/*
 * Exposes one POST endpoint for WhatsApp notices. After the token header is passed to validaToken,
 * it forwards a NotificacaoRequest's client code, integration code and message to
 * AcessoNotificacaoService.enviarNotificacao and returns an empty 200.
 */
using Rennerio.API.Controllers.V3.Base;
using Rennerio.API.Controllers.V3.Models;
using Rennerio.API.Services.V3;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using NHibernate;

namespace Rennerio.API.Controllers.V3
{
    [ApiExplorerSettings(IgnoreApi = true)]
    [Route("api/v3/acesso/notificacao")]
    public class AcessoNotificacaoController : ControllerBaseWithToken<AcessoNotificacaoService>
    {
        public AcessoNotificacaoController(NHibernate.ISession session)
        {
            _service = new AcessoNotificacaoService(session);
        }


        [HttpPost("whatsapp")]
        public ActionResult notificarWhatsapp([FromHeader] string token, [FromBody] NotificacaoRequest obj)
        {
            validaToken(token);
            // The three body fields are passed through unchanged.
            _service.enviarNotificacao(obj.codigoCliente, obj.codigoIntegracao, obj.mensagem);
            return Ok();
        }
    }
}
