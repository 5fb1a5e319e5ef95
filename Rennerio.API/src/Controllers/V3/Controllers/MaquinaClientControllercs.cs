/*
 * Registers or refreshes a client machine's record. The posted ADM_Maquina is matched by hard-disk
 * serial and company code; an existing row gets its other fields overwritten, and an unknown
 * machine is inserted as posted.
 */
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System.Linq;
using Rennerio.API.Classes.Maquina;
using Rennerio.API.DataAccess;


namespace Rennerio.API.Controllers.V3.Controllers
{
    [Route("MaquinaCliente/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = true)]
    public class MaquinaClientControllercs : Controller
    {
       
        [HttpPost]
        [Route("Dados/")]
        public IActionResult GetMaquinaCliente([FromBody] Classes.Maquina.ADM_Maquina maquina)
        {

            using (MaquinaDataAccess _DAO = new MaquinaDataAccess())
            {
                // The serial and company pair identify the machine, and neither is changed on
                // update.
                ADM_Maquina maq = _DAO.ADM_Maquina.Where(c => c.SerialHD == maquina.SerialHD && c.CodigoEmpresa == maquina.CodigoEmpresa).FirstOrDefault();

                if (maq != null && maq.SerialHD == maquina.SerialHD)
                {
                    maq.CodigoMaquina = maquina.CodigoMaquina;
                    maq.IDAnydesk = maquina.IDAnydesk;
                    maq.SenhaAnydesk = maquina.SenhaAnydesk;
                    maq.DataHora = maquina.DataHora;
                    maq.AcessoVersao = maquina.AcessoVersao;
                    maq.ProcessadorVersao = maquina.ProcessadorVersao;
                    maq.IPMaquina = maquina.IPMaquina;
                    maq.CodigoCliente = maquina.CodigoCliente;
                    maq.NomeCliente = maquina.NomeCliente;
                    // maq is tracked by this context, so SaveChanges writes the copied values
                    // without an explicit Update.
                    _DAO.SaveChanges();
                }

                else
                {
                    _DAO.ADM_Maquina.Add(maquina);
                    _DAO.SaveChanges();

                }
               
            }
            // Answers an empty 200 in both cases; database exceptions are not caught here.
            return Ok();
        }


    }
}
