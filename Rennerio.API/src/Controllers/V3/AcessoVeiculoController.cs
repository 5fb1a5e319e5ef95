/*
 * Saves a JSON list of Acesso_VeiculoDTO records under the client number from the codigoCliente
 * header. The token header is passed to validaToken, then AcessoVeiculoService.salvarLista
 * receives the client and the list, and an empty 200 is returned.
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
    [Route("api/v3/acesso/veiculo")]
    public class AcessoVeiculoController : ControllerBaseWithToken<AcessoVeiculoService>
    {
        public AcessoVeiculoController(NHibernate.ISession session)
        {
            // The service works over the injected NHibernate session.
            _service = new AcessoVeiculoService(session);
        }

        [HttpPost("list")]
        public ActionResult salvarLista([FromHeader] string token, [FromHeader] int codigoCliente, [FromBody] List<Acesso_VeiculoDTO> veiculos)
        {
            validaToken(token);
            _service.salvarLista(codigoCliente, veiculos);
            return Ok();
        }
    }
}
