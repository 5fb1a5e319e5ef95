/*
 * Search and lookup endpoints for residents, employees, vehicles, units, visitor photos and
 * ContactID entries, each opening its own DataAccess context per call. Most compare the route
 * token with TokenPesquisas; the ContactID list checks against an environment variable instead.
 * Client codes come from route text through Convert.ToInt32, and the three text searches answer
 * 204 when nothing matches. Error handling differs per endpoint: some swallow exceptions into a
 * bare BadRequest, some return the message, some rethrow, and two have no handler at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Web.API.Controllers
{
    public partial class DashboardController : ControllerBase
    {
        [HttpGet]
        [Route("{pToken}/{pCod}/{pSearch}")]
        public ActionResult RetornaResidenteSearch(string pToken, string pCod, string pSearch)
        {

            try
            {
                // A token mismatch and any exception both end in the same bare BadRequest below,
                // because the catch block is empty.
                if (pToken == TokenPesquisas)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        int codigo = Convert.ToInt32(pCod);
                        // A resident matches when its name contains the search text or its
                        // apartment number equals it exactly.
                        Rennerio.Classes.PRT_ResidenteDTO[] WHERE = db.PRT_Residente.Where(w => w.CodigoCliente == codigo && (w.Nome.Contains(pSearch) || w.NumeroApartamento == pSearch)).ToArray();
                        // An empty result gives 204 NoContent instead of an empty array.
                        if (!WHERE.Any()) { return NoContent(); }
                        return Ok(WHERE);
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return BadRequest();
        }
        [HttpGet]
        [Route("{pToken}/{pCod}/{pSearch}")]
        public ActionResult RetornaFuncionariosSearch(string pToken, string pCod, string pSearch)
        {

            // Unlike the resident search, exceptions come back as 400 with their message, and a
            // token mismatch gives 401.
            try
            {
                if (pToken == TokenPesquisas)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        int codigo = Convert.ToInt32(pCod);
                        // Same match rule as the resident search: name substring or exact
                        // apartment number.
                        List<Rennerio.Classes.PRT_FuncionarioDTO> WHERE = db.PRT_Funcionario.Where(w => w.CodigoCliente == codigo && (w.Nome.Contains(pSearch) || w.NumeroApartamento == pSearch)).ToList();
                        WHERE.ForEach(f => { var x = f.DataNascimento; });
                        if (!WHERE.Any()) { return NoContent(); }
                        return Ok(WHERE);
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

            return Unauthorized();
        }
        [HttpGet]
        [Route("{pToken}/{pCliente}/{pSearch}/")]
        public ActionResult RetornaVeiculo(string pToken, string pCliente, string pSearch)
        {
            try
            {
                // The token is checked before the client code is parsed, so a wrong token returns
                // 401 even when the code is not a number.
                if (pToken != TokenPesquisas)
                {
                    return Unauthorized();
                }
                int codCliente = Convert.ToInt32(pCliente);
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // A vehicle matches when the search text occurs anywhere in its apartment
                    // number, model or plate.
                    List<Rennerio.Classes.PRT_VeiculoDTO> veiculos = db.PRT_Veiculo.Where(w => w.CodigoCliente == codCliente && (w.NumeroApartamento.Contains(pSearch) || w.Modelo.Contains(pSearch) || w.Placa.Contains(pSearch))).ToList();
                    if (!veiculos.Any()) { return NoContent(); }
                    return Ok(veiculos);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }
        [HttpGet]
        [Route("{pToken}/{pCod}/{pAPT}")]
        public Rennerio.Classes.PRT_ResidenteDTO[] RetornaResidentePorAPT(string pToken, string pCod, string pAPT)
        {

            try
            {
                if (pToken == TokenPesquisas)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {

                        int codigo = Convert.ToInt32(pCod);
                        // Residents are matched only on an exact apartment number within the
                        // client.
                        Rennerio.Classes.PRT_ResidenteDTO[] residentesRt = db.PRT_Residente.Where(w => w.CodigoCliente == codigo && w.NumeroApartamento == pAPT).ToArray();

                        return residentesRt.OrderBy(o =>
                        {
                            return o.NumeroApartamento.Length;
                        }).ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown with their original stack trace; the only null result
                // comes from a token mismatch.
                throw;
            }
            return null;
        }
        [HttpGet]
        [Route("{pToken}/{pCod}")]
        public List<Rennerio.Classes.PRT_ApartamentoDTO> RetornaUnidades(string pToken, string pCod)
        {
            try
            {
                if (pToken == TokenPesquisas)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        int codigo = Convert.ToInt32(pCod);
                        // Units are sorted by the length of their number, so "12" comes before
                        // "101" and "1001"; OrderBy is stable, so numbers of equal length keep the
                        // order of the query results.
                        Rennerio.Classes.PRT_ApartamentoDTO[] apsrts = db.PRT_Apartamento.Where(w => w.CodigoCliente == codigo).ToArray();
                        return apsrts.OrderBy(o =>
                        {
                            return o.NumeroApartamento.Length;
                        }).ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return null;
        }


        [HttpPost]
        [Route("{pToken}")]
        public ActionResult PostFotoVisitante(string pToken, [FromBody] Rennerio.Classes.PRT_ImagemDTO pImagem)
        {
            try
            {
                if (pToken == TokenPesquisas)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {
                        // The posted body is inserted as given, and the same object is echoed back
                        // after SaveChanges.
                        db.PRT_Imagem.Add(pImagem);
                        db.SaveChanges();
                        return Ok(pImagem);
                    }
                }
            }
            catch (Exception ex)
            {

            }
            // Reached on a token mismatch or after any exception, which the empty catch discards.
            return BadRequest();
        }

        [HttpGet]
        [Route("{pToken}/{pCod}")]
        public Rennerio.Classes.PRT_ImagemDTO RetornaFoto(string pToken, string pCod)
        {
            Rennerio.Classes.PRT_ImagemDTO img;
            if (pToken == TokenPesquisas)
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    int codigo = Convert.ToInt32(pCod);
                    // FirstOrDefault gives null when no image has that code.
                    return img = db.PRT_Imagem.Where(w => w.Codigo == codigo).FirstOrDefault();
                }
            }
            return null;
        }

        [HttpGet]
        [Route("{pToken}")]
        public List<Rennerio.Classes.ADM_ContactIDDTO> RetornaContactID(string pToken)
        {
            List<Rennerio.Classes.ADM_ContactIDDTO> itens;
            // The expected token comes from the RENNERIO_CONTACTID_TOKEN environment variable;
            // when it is unset, a fixed literal is used instead.
            if (pToken == (Environment.GetEnvironmentVariable("RENNERIO_CONTACTID_TOKEN") ?? "YOUR_CONTACTID_TOKEN"))
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    itens = db.ADM_ContactID.ToList();
                    return itens;
                }
            }
            return null;
        }
    }
}
