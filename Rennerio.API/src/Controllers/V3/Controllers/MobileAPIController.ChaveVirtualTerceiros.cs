/*
 * Mobile API endpoints for virtual keys (PRT_ChaveVirtual), third parties and sync-error records.
 * Each action opens its own DataAccess context and disposes it with a using block. Every public
 * action first compares the pTokenAPI header to Tokeb with ordinal, case-sensitive equality and
 * answers 401 on a mismatch. It then looks rows up by code and either returns them, inserts a new
 * row, or updates one. The actions keep no shared state beyond Tokeb and the image service, so
 * they can be called in any order; some map exceptions to 400 while others rethrow them to the
 * framework.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Threading.Tasks;
using Rennerio.API.Classes.Auxiliares;
using Rennerio.API.Negocios;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;
using Newtonsoft.Json;
using RestSharp;
using SkiaSharp;
using Method = RestSharp.Method;
using ZXing;

using Rennerio.API.DataAccess;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        #region CADASTROS E ATUALIZAÇÕES
        
        /// <summary>
        /// Records a sync failure only when a virtual key matches both the reported client code and
        /// invite code. The key, not the body, supplies the visit date and the visitor name.
        /// Returns the saved row, 400 with a message when no key matches, and a bare 400 on any
        /// exception.
        /// </summary>
        [HttpPost]
        [Route("User/CadastrarErroSincronismo")]
        public IActionResult CadastrarErroSincronismo([FromHeader] string pTokenAPI,
            [FromBody] ErroSincronismo erro)
        {
            try
            {
                // Ordinal comparison means the header must match exactly, including letter case; a
                // missing header never equals and also gets 401.
                if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
                    return Unauthorized();
                
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    var erroDB = db.PRT_ErroSincronismo.Where(w => w.CodigoCliente == erro.CodigoCliente && w.CodigoConvite == erro.CodigoConvite)
                        .FirstOrDefault();

                    // Matched on client and Codigo together, so an invite code that belongs to
                    // another client is treated as not found.
                    var chaveVirtual = db.PRT_ChaveVirtual.Where(w => w.CodigoCliente == erro.CodigoCliente && w.Codigo == erro.CodigoConvite)
                        .FirstOrDefault();

                    if (chaveVirtual != null)
                    {
                        var erroSinc = new PRT_ErroSincronismoDTO();
                        erroSinc.CodigoConvite = erro.CodigoConvite;
                        erroSinc.DataCadastro = DateTime.Now;
                        erroSinc.LogErro = erro.LogErro;
                        erroSinc.NumeroApartamento = erro.NumeroApartamento;
                        erroSinc.CodigoCliente = erro.CodigoCliente;
                        erroSinc.DataConvite = chaveVirtual.Data;
                        // Assigned after the body's value two lines up, so the apartment number
                        // stored is the key's, not the one the device reported.
                        erroSinc.NumeroApartamento = chaveVirtual.NumeroApartamento;
                        erroSinc.NomeVisitante = chaveVirtual.Nome;
                        erroSinc.DescricaoEquipamento = erro.DescricaoEquipamento;
                        erroSinc.TipoEquipamento = erro.TipoEquipamento;
                        db.PRT_ErroSincronismo.Add(erroSinc);
                        db.SaveChanges();
                        return Ok(erroSinc);
                    }
                    return BadRequest("Chave na encontrada!");
                }
            }
            catch (Exception e)
            {
                // Every exception, whatever its cause, becomes a 400 with no message text.
                return BadRequest();
            }
        }
        
        /// <summary>
        /// Resolves a virtual key code, sent as a header rather than in the route, to the client
        /// code that owns it. An unknown code gives 400, and exceptions propagate to the framework.
        /// </summary>
        [HttpGet]
        [Route("User/RetornaCodClientePorChaveVirtual")]
        public ActionResult RetornaCodClientePorChaveVirtual([FromHeader] string pTokenAPI, [FromHeader] int pCodigoChave)
        {
            try
            {
                if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
                    return Unauthorized();

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    var itens = db.PRT_ChaveVirtual
                        .Where(w => w.Codigo == pCodigoChave).FirstOrDefault();

                    if (itens != null)
                        return Ok(itens.CodigoCliente);

                    return BadRequest("Chave não encontrada");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns a third party's photo in one of two ways. If the stored bytes are present, they
        /// go out as a JPEG file. If the image row exists but holds no bytes, the action returns
        /// whatever the image service gives for the third party's CodigoImagem. There are three 400
        /// cases: no third party, no image row, and a null result from the service.
        /// </summary>
        [HttpGet]
        [Route("User/RetornaImgBase64Terceiro/{pCodigoTerceiro}/")]
        public async Task<ActionResult> RetornaImgBase([FromHeader] string pTokenAPI, int pCodigoTerceiro)
        {
            try
            {
                if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
                    return Unauthorized();

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    var terceiro = db.PRT_Terceiro.Where(w => w.CodigoTerceiro == pCodigoTerceiro).FirstOrDefault();

                    if (terceiro != null)
                    {
                        // SingleOrDefault throws when two image rows share the code; the catch
                        // rethrows that exception.
                        var img = db.PRT_Imagem.Where(o => o.Codigo == terceiro.CodigoImagem).SingleOrDefault();

                        if (img != null)
                        {
                            // Null or empty bytes take the image-service fallback and return from
                            // inside this block. A row with content skips to the file result
                            // below.
                            if (img.Imagem == null  || img.Imagem?.Length == 0)
                            {
                                var teste =
                                    await _imagensService.GetBaseImageByIdBaseAsync(terceiro.CodigoImagem);
                                if (teste != null)
                                    return Ok(teste);
                                return BadRequest("Imagem não encontrada");
                            }
                        }
                            
                       
                        
                        // img is null here only when no image row exists. The third File argument
                        // enables range processing for partial downloads.
                        if (img != null) return File(img.Imagem, "image/jpeg", true);

                        return BadRequest("Imagem não encontrada");
                    }

                    return BadRequest("Terceiro não encontrado");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        
        /// <summary>
        /// Issues the visitor release token at most once. When the key exists and has no
        /// TokenLiberacaoMeuVisitante, the action stores a new GUID string and sets
        /// AutorizadoMeuVisitante to true. Later calls leave the key untouched and return it as is,
        /// so the token stays stable. The key code arrives as a string header; non-numeric text,
        /// like any other exception, ends in 400 "Erro ao cadastrar token".
        /// </summary>
        [HttpPost]
        [Route("User/CadastrarTokenLiberacaoMeuVisitante")]
        public IActionResult CadastrarTokenLiberacaoMeuVisitante([FromHeader] string pTokenAPI, [FromHeader] string pCodChave)
        {
            try
            {
                if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
                    return Unauthorized();

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    var item = db.PRT_ChaveVirtual
                        .Where(w => w.Codigo == Convert.ToInt32(pCodChave)).SingleOrDefault();

                    if (item != null && String.IsNullOrEmpty(item.TokenLiberacaoMeuVisitante))
                    {
                        // Guid.NewGuid().ToString() gives the 36-character hyphenated form.
                        item.TokenLiberacaoMeuVisitante = Guid.NewGuid().ToString();
                        item.AutorizadoMeuVisitante = true;
                        
                        db.Update(item);
                        db.SaveChanges();
                    }


                    // Also reached when no key matched, in which case item is null and Ok carries
                    // no object.
                    return Ok(item);
                }
            }
            catch (Exception e)
            {
                return BadRequest("Erro ao cadastrar token");
            }
        }
        
        /// <summary>
        /// Same lookup as RetornaCodClientePorChaveVirtual, but returns the whole key row instead
        /// of only its client code.
        /// </summary>
        [HttpGet]
        [Route("User/RetornaChaveVirtualPorCodigo")]
        public ActionResult RetornaChaveVirtualPorCodigo([FromHeader] string pTokenAPI, [FromHeader] int pCodigoChave)
        {
            try
            {
                if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
                    return Unauthorized();

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    var itens = db.PRT_ChaveVirtual
                        .Where(w => w.Codigo == pCodigoChave).FirstOrDefault();

                    if (itens != null)
                        return Ok(itens);

                    return BadRequest("Chave não encontrado");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Inserts a third party with only Documento and Nome copied from the invite data. Returns
        /// false without touching the database for a null argument, and true after the save. Save
        /// errors are rethrown.
        /// </summary>
        private bool SalvarTerceiroConvite(ConviteTerceiro pTerceiro)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    if (pTerceiro != null)
                    {
                        var terceiro = new PRT_TerceiroDTO();
                        terceiro.Documento = pTerceiro.Documento;
                        terceiro.Nome = pTerceiro.Nome;

                        db.PRT_Terceiro.Add(terceiro);
                        db.SaveChanges();

                        return true;
                    }

                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the TokenMonuv value of the first ADM_Parametro row, wrapped in a JSON object
        /// with that single property. When the table is empty, the value is null. Exceptions
        /// propagate unchanged.
        /// </summary>
        [HttpGet]
        [Route("User/RetornaADMParametros")]
        public ActionResult RetornaADMParametros([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            try
            {
                if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
                    return Unauthorized();

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    var token = db.ADM_Parametro.Select(s => s.TokenMonuv).FirstOrDefault();
                    
                    return Ok( new
                    {
                        TokenMonuv = token
                    });
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
