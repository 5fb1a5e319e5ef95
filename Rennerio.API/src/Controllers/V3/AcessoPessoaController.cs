/*
 * Saves a JSON list of Acesso_PessoaDTO records under the client number from the codigoCliente
 * header. The token header goes to validaToken, then AcessoPessoaService.salvarLista receives the
 * client and the list, and an empty 200 is returned.
 */
using Rennerio.API.Classes.Acesso;
using Rennerio.API.Controllers.V3.Base;
using Rennerio.API.Services.V3;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using NHibernate;
using System.Collections.Generic;

namespace Rennerio.API.Controllers.V3
{
    [ApiExplorerSettings(IgnoreApi = true)]
    [Route("api/v3/acesso/pessoa")]
    public class AcessoPessoaController : ControllerBaseWithToken<AcessoPessoaService>
    {
        public AcessoPessoaController(NHibernate.ISession session)
        {
            // The service works over the injected NHibernate session.
            _service = new AcessoPessoaService(session);
        }

        [HttpPost("list")]
        public ActionResult salvarLista([FromHeader] string token, [FromHeader] int codigoCliente, [FromBody] List<Acesso_PessoaDTO> pessoas)
        {
            validaToken(token);
            _service.salvarLista(codigoCliente, pessoas);
            return Ok();
        }
    }
}
