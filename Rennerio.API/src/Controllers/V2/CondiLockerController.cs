/*
 * Read-only endpoints that list blocks, units and smart-locker doors for a client number. Each
 * action delegates to one repository and turns any exception into a 400 response with the
 * exception's message. All three repositories are built in the constructor around the same
 * injected NHibernate ISession, so they share its unit of work for the request.
 */
using Microsoft.AspNetCore.Mvc;
using NHibernate;
using System;

using Rennerio.API.Negocios;
using Rennerio.API.Repository;

namespace Rennerio.API.Controllers.V2
{
    [ApiExplorerSettings(IgnoreApi = true)]
    [Route("api/condi-locker")]
    [ApiController]
    public class CondiLockerController : ControllerBase
    {

        private readonly PRT_UnidadeRepository unidadeRepository;
        private readonly PRT_BlocoRespository blocoRespository;
        private readonly PRT_PortasArmarioInteligenteRepository armarioInteligenteRepository;


        /// <summary>
        /// The repositories are created here by hand rather than injected, so swapping one out
        /// means changing this constructor.
        /// </summary>
        public CondiLockerController(ISession session)
        {
            unidadeRepository = new PRT_UnidadeRepository(session);
            blocoRespository = new PRT_BlocoRespository(session);
            armarioInteligenteRepository = new PRT_PortasArmarioInteligenteRepository(session);
        }

        /// <summary>
        /// Retorna lista de blocos do cliente. 
        /// </summary>
        /// <param name="codigoCliente">Codigo do cliente</param>
        [HttpGet("/blocosPorCliente")]
        public ActionResult retornaBlocosPorCliente(int codigoCliente)
        {
            try
            {
                // codigoCliente comes from the query string; if the query omits it, it binds as 0
                // and the repository is queried with 0.
                return Ok(this.blocoRespository.blocoPorCiente(codigoCliente));
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Retorna lista de unidades do cliente. 
        /// </summary>
        /// <param name="codigoCliente">Codigo do cliente</param>
        [HttpGet("/unidadesPorCliente")]
        public ActionResult retornaUnidadesPorCliente(int codigoCliente)
        {
            try
            {
                return Ok(this.unidadeRepository.unidadePorCiente(codigoCliente));
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }
        /// <summary>
        /// Retorna as unidades do cliente já filtrado pelo bloco
        /// </summary>
        /// <param name="codigoCliente">Código do cliente</param>
        /// <param name="bloco">Nome do bloco</param>
        [HttpGet("/unidadesPorClienteEBloco")]
        public ActionResult retornaUnidadesPorCliente(int codigoCliente, string bloco)
        {
            try
            {
                // This action has the same name as the one above but a different route and
                // signature; bloco binds as text and is null when the query omits it.
                return Ok(this.unidadeRepository.unidadePorCienteEBloco(codigoCliente, bloco));
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// The leading slash makes this route template absolute, so ASP.NET Core does not prefix it
        /// with api/condi-locker and the path is /portasPorCliente; the other actions here follow
        /// the same rule.
        /// </summary>
        [HttpGet("/portasPorCliente")]
        public ActionResult portasPorCliente(int codigoCliente)
        {
            try
            {
                return Ok(armarioInteligenteRepository.portasPorCliente(codigoCliente));
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        [HttpGet("/portasLivresPorCliente")]
        public ActionResult portasLivresPorCliente(int codigoCliente)
        {
            try
            {
                // Only the repository call differs from portasPorCliente;
                // PRT_PortasArmarioInteligenteRepository decides which doors count as free.
                return Ok(armarioInteligenteRepository.portasLivresPorCliente(codigoCliente));
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }
    }
}
