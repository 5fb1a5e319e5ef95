/*
 * Creates or updates a client from a ClienteRequest body. The token header is passed to
 * validaToken first, then AcessoClienteService.salvarOuAtualizarCliente runs, and whatever it
 * returns is sent back as the 200 response body.
 */
using Rennerio.API.Classes.Acesso;
using Rennerio.API.Controllers.V3.Base;
using Rennerio.API.Controllers.V3.Models;
using Rennerio.API.Services.V3;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using NHibernate;

namespace Rennerio.API.Controllers.V3
{
    [ApiExplorerSettings(IgnoreApi = true)]
    [Route("api/v3/acesso/cliente")]
    public class AcessoClienteController : ControllerBaseWithToken<AcessoClienteService>
    {
        public AcessoClienteController(NHibernate.ISession session)
        {
            // The service works over the injected NHibernate session.
            _service = new AcessoClienteService(session);
        }

        [HttpPost]
        public ActionResult salvarCliente([FromHeader] string token, [FromBody] ClienteRequest request)
        {
            validaToken(token);
            return Ok(_service.salvarOuAtualizarCliente(request));
        }
    }
}
