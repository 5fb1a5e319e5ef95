/*
 * Exposes a login endpoint that first checks the shared API token, then passes the header
 * credentials to APT_UsuarioNegocios and returns either its result or the error message.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Http;
using Rennerio.Classes;
using Rennerio.API.Controllers.V2;
using Rennerio.API.Controllers.V2.Base;
using Rennerio.API.Controllers.V2.Classes;
using Rennerio.API.Controllers.V2.Negocios;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Microsoft.AspNetCore.Authorization;

namespace Rennerio.API.Controllers.V2
{
    [ApiExplorerSettings(IgnoreApi = true)]
    [Route("api/v2/apt_usuario/")]
    [ApiController]
    public class APT_UsuarioController : BaseController<APT_UsuarioNegocios>
    {
        public APT_UsuarioController(APT_UsuarioNegocios negocios) : base(negocios)
        {
        }

        /// <summary>
        /// The token, user name and password are all read from request headers, not from the query
        /// string or the body.
        /// </summary>
        [HttpGet("login/")]

        public ActionResult<LoginReturn> login([FromHeader] string pTokenAPI, [FromHeader] string usuario, [FromHeader] string senha)
        {
            if (this.tokenInvalido(pTokenAPI))
            {
                return Unauthorized();
            }
            else
            {
                try
                {
                    // A new APT_UsuarioNegocios replaces the constructor-injected one on each
                    // call, so no state from the injected instance is used here.
                    negocios = new APT_UsuarioNegocios();
                    return Ok(negocios.retornaLogin(usuario, senha));
                }
                catch (Exception e)
                {
                    // A failed login shows up here as a 400 response with the text
                    // USUARIO_OU_SENHA_INVALIDA thrown by retornaLogin.
                    return BadRequest(e.Message);
                }
            }
        }
    }
}
