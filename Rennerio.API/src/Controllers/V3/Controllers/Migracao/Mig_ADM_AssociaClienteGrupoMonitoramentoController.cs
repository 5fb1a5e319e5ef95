/*
 * Migration endpoint that returns every ADM_AssociaClienteGrupoMonitoramento row from a newly
 * created DataAccess context.
 */
using Rennerio.API.Controllers.V3.Base;
using Rennerio.API.DataAccess;
using Rennerio.API.Negocios;
using Rennerio.API.Repository;
using Rennerio.Classes;

using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace Rennerio.API.Controllers.V3.Controllers.Migracao
{
    [ApiExplorerSettings(IgnoreApi = true)]
    [Route("mig/")]
    [ApiController]
    public class Mig_ADM_AssociaClienteGrupoMonitoramentoController : ControllerBase
    {

        /// <summary>
        /// The leading slash makes this route absolute, so the mig/ prefix on the class is not
        /// applied.
        /// </summary>
        [HttpGet("/associaClienteGrupoMonitoramento/all/")]
        public ActionResult getAll()
        {
            // ToList runs the query before the using block disposes the context.
            using (var db = new Rennerio.API.DataAccess.DataAccess()) {
                return Ok(db.ADM_AssociaClienteGrupoMonitoramento.ToList());
            }
        }
    }
}
