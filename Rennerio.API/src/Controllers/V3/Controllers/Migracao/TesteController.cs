/*
 * Empty controller routed at api/Teste that declares no actions.
 */
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.API.Controllers.V3.Controllers.Migracao
{
    [ApiExplorerSettings(IgnoreApi = true)]
    [Route("api/[controller]")]
    [ApiController]
    public class TesteController : ControllerBase
    {
    }
}
