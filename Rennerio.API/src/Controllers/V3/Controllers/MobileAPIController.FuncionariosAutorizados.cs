/*
 * Handles mobile requests that manage a unit's employees (funcionários) and authorized persons
 * (autorizados): attaching photos, deleting employees, and listing or saving authorizations. Every
 * action first compares the pTokenAPI header with Tokeb. It then resolves the caller from
 * APT_Usuario by pTokenUser, requiring an unblocked user and, on the Sindico routes, Tipo
 * "SINDICO". Resident ("User") routes scope every query to the caller's own CodigoCliente and
 * NumeroApartamento. Sindico routes keep the client scope but either take the unit from the
 * pUnidade header or drop the unit filter. Each action opens its own DataAccess context, and
 * exceptions raised inside the main body are answered with a 400 carrying the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rennerio.API.DataAccess;
using Rennerio.API.Classes.Auxiliares;
using Rennerio.API.Negocios;
using Rennerio.Classes;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        #region [Funcionario]

        /// <summary>
        /// Stores a photo for one of the caller's own employees. It reuses the image row the
        /// employee already points to, or creates a new one and links it to the matching
        /// PRT_Pessoa. It then hands the decoded bytes to _imagensService and records the image
        /// code on the employee. This method never assigns PRT_Imagem.Imagem, so the bytes reach
        /// storage only through SalvarArquivo.
        /// </summary>
        [HttpPost, HttpPut]
        [Route("User/Funcionario/Imagem/")]
        public async Task<IActionResult> SaveOrUpdateImagemFuncionario([FromHeader] string pTokenAPI,
                                                        [FromHeader] string pTokenUser,
                                                        [FromHeader] int pCodigoFuncionario,
                                                        [FromBody] ReceberImageBase64 pBase64Imagem)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // SingleOrDefault returns null when no unblocked user has this token, and
                    // throws when several do; that exception is caught below and answered with
                    // 400.
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser
                                                                              && s.Bloqueado == false);

                    if (usuario != null)
                    {
                        // The employee must belong to the caller's client and apartment, so a code
                        // from another unit yields null and the 400 below.
                        PRT_FuncionarioDTO funcionario = db.PRT_Funcionario.SingleOrDefault(s => s.Codigo == pCodigoFuncionario
                                                                               && s.CodigoCliente == usuario.CodigoCliente
                                                                               && s.NumeroApartamento == usuario.NumeroApartamento);

                        if (funcionario != null)
                        {
                            // Decoding happens before any write, so a missing or malformed base64
                            // string throws here, before anything has been saved.
                            byte[] bytesImagem = Convert.FromBase64String(pBase64Imagem.base64);
                            PRT_ImagemDTO imagemDTO = null;

                            // A CodigoImagem of 0 or below means the employee has no photo yet.
                            // Otherwise the existing row is looked up within the same client; if
                            // it is gone or belongs to another client, a new row is created
                            // instead.
                            if (funcionario.CodigoImagem > 0)
                            {
                                imagemDTO = db.PRT_Imagem.SingleOrDefault(s => s.Codigo == funcionario.CodigoImagem
                                && s.CodigoCliente == usuario.CodigoCliente);
                            }

                            if (imagemDTO == null)
                            {
                                imagemDTO = new PRT_ImagemDTO();
                            }

                            // These fields are reset on both new and reused rows, so replacing a
                            // photo also clears any previous ReconhecimentoFacial value.
                            imagemDTO.CodigoCliente = usuario.CodigoCliente;
                            imagemDTO.Rosto = false;
                            imagemDTO.ReconhecimentoFacial = "";


                            // Codigo is above 0 only for a row loaded above; a freshly constructed
                            // PRT_ImagemDTO keeps its default code and takes the insert branch.
                            if (imagemDTO.Codigo > 0)
                            {
                                db.PRT_Imagem.Update(imagemDTO);
                            }
                            else
                            {
                                db.PRT_Imagem.Add(imagemDTO);
                                // This early SaveChanges stores the new image, so imagemDTO.Codigo
                                // holds the stored key before it is copied to the person record.
                                db.SaveChanges();

                                // Only the PRT_Pessoa with TipoReferencia "FUNCIONARIO" and
                                // CodigoReferencia equal to this employee is relinked. If none
                                // exists, the image is still saved and linked to the employee
                                // alone. The relink happens only when a new image row is created,
                                // not when an existing one is reused.
                                PRT_PessoaDTO pessoa = db.PRT_Pessoa.SingleOrDefault(p => p.CodigoReferencia == funcionario.Codigo
                                                                                    && p.CodigoCliente == funcionario.CodigoCliente
                                                                                    && p.TipoReferencia == "FUNCIONARIO");

                                if (pessoa != null)
                                {
                                    pessoa.CodigoImagem = imagemDTO.Codigo;
                                    db.PRT_Pessoa.Update(pessoa);
                                }
                            }

                            // Commits either the update of a reused image or the person relink of
                            // a new one.
                            db.SaveChanges();

                            #region [Salvar imagem em disco de arquivos]

                            // Runs after the database commit, so imagemDTO already carries its
                            // Codigo. If this call throws, the image row and person link stay
                            // saved, the employee's CodigoImagem is left unchanged, and the caller
                            // gets 400.
                            await _imagensService.SalvarArquivo(bytesImagem, imagemDTO, null);

                            #endregion
                            
                            // For a reused image the code is unchanged; for a new one, this is
                            // what links the employee to it.
                            funcionario.CodigoImagem = imagemDTO.Codigo;
                            db.PRT_Funcionario.Update(funcionario);
                            db.SaveChanges();

                            return Ok();
                        }
                        else
                            return BadRequest("Funcionario não encontrado na base!");
                    }
                    else
                        return Unauthorized("Usuario sem permissão!");
                }
            }
            catch(Exception ex)
            {
                return BadRequest(ex.Message);
            }   
        }

        /// <summary>
        /// Same flow as SaveOrUpdateImagemFuncionario, with two differences: the caller must be an
        /// unblocked SINDICO user, and the employee is looked up in the unit named by the pUnidade
        /// header within the síndico's client.
        /// </summary>
        [HttpPost, HttpPut]
        [Route("Sindico/Funcionario/Imagem/")]
        public async Task<IActionResult> SindicoSaveOrUpdateImagemFuncionario([FromHeader] string pTokenAPI,
                                                        [FromHeader] string pTokenUser,
                                                        [FromHeader] int pCodigoFuncionario,
                                                        [FromBody] ReceberImageBase64 pBase64Imagem,
                                                        [FromHeader] string pUnidade)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // Tipo must equal "SINDICO", so a resident's token on this route yields null
                    // and the 401 below.
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser
                                                                              && s.Bloqueado == false
                                                                              && s.Tipo.Equals("SINDICO"));

                    if (usuario != null)
                    {
                        // pUnidade replaces the caller's own apartment in the scope; a value
                        // matching no employee of that unit gives 400.
                        PRT_FuncionarioDTO funcionario = db.PRT_Funcionario.SingleOrDefault(s => s.Codigo == pCodigoFuncionario
                                                                               && s.CodigoCliente == usuario.CodigoCliente
                                                                               && s.NumeroApartamento == pUnidade);

                        if (funcionario != null)
                        {
                            byte[] bytesImagem = Convert.FromBase64String(pBase64Imagem.base64);
                            PRT_ImagemDTO imagemDTO = null;

                            if (funcionario.CodigoImagem > 0)
                            {
                                imagemDTO = db.PRT_Imagem.SingleOrDefault(s => s.Codigo == funcionario.CodigoImagem
                                && s.CodigoCliente == usuario.CodigoCliente);
                            }

                            if (imagemDTO == null)
                            {
                                imagemDTO = new PRT_ImagemDTO();
                            }

                            imagemDTO.CodigoCliente = usuario.CodigoCliente;
                            imagemDTO.Rosto = false;
                            imagemDTO.ReconhecimentoFacial = "";


                            if (imagemDTO.Codigo > 0)
                            {
                                db.PRT_Imagem.Update(imagemDTO);
                            }
                            else
                            {
                                db.PRT_Imagem.Add(imagemDTO);
                                db.SaveChanges();

                                // The person is matched by the employee's own CodigoCliente, which
                                // equals the síndico's client because of the employee lookup
                                // above.
                                PRT_PessoaDTO pessoa = db.PRT_Pessoa.SingleOrDefault(p => p.CodigoReferencia == funcionario.Codigo
                                                                                    && p.CodigoCliente == funcionario.CodigoCliente
                                                                                    && p.TipoReferencia == "FUNCIONARIO");

                                if (pessoa != null)
                                {
                                    pessoa.CodigoImagem = imagemDTO.Codigo;
                                    db.PRT_Pessoa.Update(pessoa);
                                }
                            }

                            db.SaveChanges();

                            #region [Salvar imagem em disco de arquivos]

                            await _imagensService.SalvarArquivo(bytesImagem, imagemDTO, null);

                            #endregion

                            // Links the employee to the image only after the file has been
                            // written; a failure in SalvarArquivo skips this step.
                            funcionario.CodigoImagem = imagemDTO.Codigo;
                            db.PRT_Funcionario.Update(funcionario);
                            db.SaveChanges();

                            return Ok();
                        }
                        else
                            return BadRequest("Funcionario não encontrado na base!");
                    }
                    else
                        return Unauthorized("Usuario sem permissão!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Removes one employee from the caller's own unit. An unknown or blocked user token gives
        /// 204 No Content rather than 401, and an employee outside the caller's client and
        /// apartment gives 404.
        /// </summary>
        [HttpDelete]
        [Route("User/Funcionario/Deletar")]
        public ActionResult DeleteFuncionario([FromHeader] string pTokenAPI,
                                            [FromHeader] string pTokenUser,
                                            [FromHeader] int pCodFuncionario)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess f = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = f.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser
                                                                              && s.Bloqueado == false);

                    if (usuario != null)
                    {
                        PRT_FuncionarioDTO funcionario = f.PRT_Funcionario.SingleOrDefault(w => w.Codigo == pCodFuncionario
                                                                                             && w.CodigoCliente == usuario.CodigoCliente
                                                                                             && w.NumeroApartamento == usuario.NumeroApartamento);

                        if (funcionario == null)
                            return NotFound("Funcionario não encontrado na base!");

                        // Only the PRT_Funcionario row is removed here; this method does not touch
                        // any image or PRT_Pessoa rows linked to it.
                        f.PRT_Funcionario.Remove(funcionario);
                        f.SaveChanges();

                        return Ok();
                    }

                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Síndico variant of the delete. The employee only has to belong to the síndico's client,
        /// so an employee of any unit in that client can be removed; there is no unit header.
        /// </summary>
        [HttpDelete]
        [Route("Sindico/Funcionario/Deletar")]
        public ActionResult SindicoDeleteFuncionario([FromHeader] string pTokenAPI,
                                             [FromHeader] string pTokenUser,
                                             [FromHeader] int pCodFuncionario)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess f = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = f.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser
                                                                              && s.Bloqueado == false
                                                                              && s.Tipo.Equals("SINDICO"));

                    if (usuario != null)
                    {
                        PRT_FuncionarioDTO funcionario = f.PRT_Funcionario.SingleOrDefault(w => w.Codigo == pCodFuncionario
                                                                                             && w.CodigoCliente == usuario.CodigoCliente);

                        if (funcionario == null)
                            return NotFound("Funcionario não encontrado na base!");

                        f.PRT_Funcionario.Remove(funcionario);
                        f.SaveChanges();

                        return Ok();
                    }

                    // Reached only when the token does not belong to an unblocked SINDICO user.
                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }


        #endregion

        #region [Autorizado]

        /// <summary>
        /// Lists the authorized persons of the caller's unit whose access has not yet ended.
        /// </summary>
        [HttpGet]
        [Route("User/Autorizado/")]
        public IActionResult GetAllUserAutorizado([FromHeader] string pTokenAPI,
                                           [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess f = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = f.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser
                                                                              && s.Bloqueado == false);
                
                    if (usuario != null)
                    {
                        // Today's local date at midnight. The test DataAcessoFinal >= hoje keeps
                        // an authorization ending at any time today (for example 18:00 today is
                        // still at or after 00:00 today), while one that ended yesterday is
                        // dropped.
                        DateTime hoje = DateTime.Now.Date;

                        List<PRT_AutorizadoDTO> Autorizados = f.PRT_Autorizado.Where(w => w.CodigoCliente == usuario.CodigoCliente
                                                                                       && w.NumeroApartamento == usuario.NumeroApartamento
                                                                                       && w.DataAcessoFinal >= hoje).ToList();

                        // An empty list still returns 200 with an empty array; 204 is reserved for
                        // an unrecognized token.
                        return Ok(Autorizados);
                    }

                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Lists every authorized person of the unit named in pUnidade within the síndico's client.
        /// There is no date filter, so expired authorizations are included.
        /// </summary>
        [HttpGet]
        [Route("Sindico/Autorizado/")]
        public IActionResult GetAllSindicoAutorizado([FromHeader] string pTokenAPI,
                                                   [FromHeader] string pTokenUser,
                                                   [FromHeader] string pUnidade)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess f = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = f.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser
                                                                              && s.Bloqueado == false
                                                                              && s.Tipo.Equals("SINDICO"));

                    if (usuario != null)
                    {
                        List<PRT_AutorizadoDTO> Autorizados = f.PRT_Autorizado.Where(w => w.CodigoCliente == usuario.CodigoCliente
                                                                                       && w.NumeroApartamento == pUnidade).ToList();

                        if (Autorizados != null)
                        {
                            return Ok(Autorizados);
                        }
                    }

                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns all authorized persons of the síndico's client across every unit, again without
        /// a date filter.
        /// </summary>
        [HttpGet]
        [Route("Sindico/AutorizadoTotal/")]
        public IActionResult GetAllSindicoAutorizadoTotal([FromHeader] string pTokenAPI,
                                                  [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess f = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = f.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser
                                                                              && s.Bloqueado == false
                                                                              && s.Tipo.Equals("SINDICO"));

                    if (usuario != null)
                    {
                        List<PRT_AutorizadoDTO> Autorizados = f.PRT_Autorizado.Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();

                        return Ok(Autorizados);
                    }

                    return NoContent();
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }


        /// <summary>
        /// Creates (Codigo 0) or updates (Codigo above 0) an authorized person for the caller's own
        /// unit. It writes an audit log with the previous values, then calls SalvarPessoa with the
        /// stored code. The object received in the body is the same one saved and returned, so the
        /// response carries the key assigned on insert.
        /// </summary>
        [HttpPost, HttpPut]
        [Route("User/Autorizado/")]
        public IActionResult SaveOrUpdateAutorizado([FromHeader] string pTokenAPI,
                                                           [FromHeader] string pTokenUser,
                                                           [FromBody] PRT_AutorizadoDTO pAutorizado)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            // A name is required only when creating; an update with an empty Nome passes this
            // check.
            if (pAutorizado.Codigo == 0 && string.IsNullOrWhiteSpace(pAutorizado.Nome))
            {
                return BadRequest("O autorizado deve conter um nome!");
            }


            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser
                                                                              && s.Bloqueado == false);

                    if (usuario != null)
                    {
                        string valoresAntigo = "";

                        // Client and unit always come from the caller, whatever the body says, so
                        // the saved record always lands in the caller's own unit.
                        pAutorizado.CodigoCliente = usuario.CodigoCliente;
                        pAutorizado.NumeroApartamento = usuario.NumeroApartamento;

                        if (pAutorizado.Codigo > 0)
                        {
                            // AsNoTracking keeps this copy out of the context, so attaching
                            // pAutorizado with the same key below does not clash with a tracked
                            // instance. The lookup also confirms the record belongs to the
                            // caller's client and unit.
                            PRT_AutorizadoDTO item = db.PRT_Autorizado.AsNoTracking().FirstOrDefault(u => u.Codigo == pAutorizado.Codigo
                                                                                                      && u.CodigoCliente == usuario.CodigoCliente
                                                                                                      && u.NumeroApartamento == usuario.NumeroApartamento);

                            if (item != null && item.Codigo > 0)
                            {
                                // The previous state, as produced by RetornaLogObjeto, becomes
                                // valoresAntigo for the audit log; for inserts it stays an empty
                                // string.
                                valoresAntigo = db.RetornaLogObjeto(item);
                            }
                            else
                                return BadRequest("Autorizado não encontrado na base!");
                        }

                        if (pAutorizado.Codigo > 0)
                        {
                            // Attach followed by Update marks every property of the incoming
                            // object as modified, so any field omitted from the request body is
                            // written with its default value.
                            db.PRT_Autorizado.Attach(pAutorizado);
                            db.PRT_Autorizado.Update(pAutorizado);
                        }
                        else
                        {
                            db.PRT_Autorizado.Add(pAutorizado);
                        }

                        // The log is written before SaveChanges, while a new record's Codigo is
                        // still 0, so the Codigo > 0 test still tells "Atualizou" apart from
                        // "Salvou".
                        db.GravarLogV2(usuario.NomeUsuario, $"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + (pAutorizado.Codigo > 0 ? "Atualizou" : "Salvou"), "Autorizado", pAutorizado, valoresAntigo);

                        db.SaveChanges();

                        // Called after SaveChanges so that pAutorizado.Codigo is the stored key,
                        // for new records too.
                        SalvarPessoa(pAutorizado.Codigo, "AUTORIZADO", "CADASTRO");

                        return Ok(pAutorizado);

                    }
                    else
                        return Unauthorized("Usuario sem permissão!");
                }
            }
            catch (Exception ep)
            {
                return BadRequest(ep.Message);
            }
        }

        /// <summary>
        /// Síndico counterpart of SaveOrUpdateAutorizado. The unit comes from pUnidade, and an
        /// existing record only has to belong to the síndico's client, so an update can take an
        /// authorization from any unit of that client and store it under pUnidade.
        /// </summary>
        [HttpPost, HttpPut]
        [Route("Sindico/Autorizado/")]
        public IActionResult SindicoSaveOrUpdateAutorizado([FromHeader] string pTokenAPI,
                                                           [FromHeader] string pTokenUser,
                                                           [FromBody] PRT_AutorizadoDTO pAutorizado,
                                                           [FromHeader] string pUnidade)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            if (pAutorizado.Codigo == 0 && string.IsNullOrWhiteSpace(pAutorizado.Nome))
            {
                return BadRequest("O autorizado deve conter um nome!");
            }

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser
                                                                              && s.Bloqueado == false
                                                                              && s.Tipo.Equals("SINDICO"));

                    if (usuario != null)
                    {
                        string valoresAntigo = "";

                        pAutorizado.CodigoCliente = usuario.CodigoCliente;
                        // pUnidade becomes the stored unit for both inserts and updates.
                        pAutorizado.NumeroApartamento = pUnidade;

                        if (pAutorizado.Codigo > 0)
                        {
                            PRT_AutorizadoDTO item = db.PRT_Autorizado.AsNoTracking().FirstOrDefault(u => u.Codigo == pAutorizado.Codigo
                                                                                                      && u.CodigoCliente == usuario.CodigoCliente);

                            if (item != null && item.Codigo > 0)
                            {
                                valoresAntigo = db.RetornaLogObjeto(item);
                            }
                            else
                                return BadRequest("Autorizado não encontrado na base!");
                        }

                        if (pAutorizado.Codigo > 0)
                        {
                            db.PRT_Autorizado.Attach(pAutorizado);
                            db.PRT_Autorizado.Update(pAutorizado);
                        }
                        else
                        {
                            db.PRT_Autorizado.Add(pAutorizado);
                        }

                        db.GravarLogV2(usuario.NomeUsuario, $"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + (pAutorizado.Codigo > 0 ? "Atualizou" : "Salvou"), "Autorizado", pAutorizado, valoresAntigo);

                        db.SaveChanges();

                        SalvarPessoa(pAutorizado.Codigo, "AUTORIZADO", "CADASTRO");

                        return Ok(pAutorizado);

                    }
                    else
                        return Unauthorized("Usuario sem permissão!");
                }
            }
            catch (Exception ep)
            {
                return BadRequest(ep.Message);
            }
        }

        /// <summary>
        /// Attaches a photo to one of the caller's authorized persons, using the same
        /// reuse-or-create and person-relink steps as the employee photo endpoint, with
        /// TipoReferencia "AUTORIZADO". Unlike the employee version, the decoded bytes are also
        /// stored in PRT_Imagem.Imagem. The base64 text is decoded a second time for SalvarArquivo.
        /// </summary>
        [HttpPost, HttpPut]
        [Route("User/Autorizado/Imagem/")]
        public async Task<IActionResult> SaveOrUpdateImagemAutorizado([FromHeader] string pTokenAPI,
                                                        [FromHeader] string pTokenUser,
                                                        [FromHeader] int pCodigoAutorizado,
                                                        [FromBody] ReceberImageBase64 pBase64Imagem)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser
                                                                              && s.Bloqueado == false);

                    if (usuario != null)
                    {
                        PRT_AutorizadoDTO autorizado = db.PRT_Autorizado.SingleOrDefault(s => s.Codigo == pCodigoAutorizado
                                                                               && s.CodigoCliente == usuario.CodigoCliente
                                                                               && s.NumeroApartamento == usuario.NumeroApartamento);

                        if (autorizado != null)
                        {
                            PRT_ImagemDTO imagemDTO = null;

                            if (autorizado.CodigoImagem > 0)
                            {
                                imagemDTO = db.PRT_Imagem.SingleOrDefault(s => s.Codigo == autorizado.CodigoImagem
                                && s.CodigoCliente == usuario.CodigoCliente);
                            }

                            if (imagemDTO == null)
                            {
                                imagemDTO = new PRT_ImagemDTO();
                            }

                            imagemDTO.CodigoCliente = usuario.CodigoCliente;
                            // Decoding here, before any save, means invalid base64 ends the
                            // request with 400 before any row changes.
                            imagemDTO.Imagem = Convert.FromBase64String(pBase64Imagem.base64);
                            imagemDTO.Rosto = false;
                            imagemDTO.ReconhecimentoFacial = "";


                            if (imagemDTO.Codigo > 0)
                            {
                                db.PRT_Imagem.Update(imagemDTO);
                            }
                            else
                            {
                                db.PRT_Imagem.Add(imagemDTO);
                                db.SaveChanges();

                                // Relinked only for a newly created image row; the person is
                                // matched by the authorization's code and client.
                                PRT_PessoaDTO pessoa = db.PRT_Pessoa.SingleOrDefault(p => p.CodigoReferencia == autorizado.Codigo
                                                                                    && p.CodigoCliente == autorizado.CodigoCliente
                                                                                    && p.TipoReferencia == "AUTORIZADO");

                                if (pessoa != null)
                                {
                                    pessoa.CodigoImagem = imagemDTO.Codigo;
                                    db.PRT_Pessoa.Update(pessoa);
                                }
                            }

                            db.SaveChanges();

                            #region [Salvar imagem em disco de arquivos]

                            // Runs after the image row is committed. A failure here leaves the row
                            // saved with its bytes while the authorization's CodigoImagem is not
                            // yet updated.
                            await _imagensService.SalvarArquivo(Convert.FromBase64String(pBase64Imagem.base64), imagemDTO, null);
                            
                            #endregion

                            autorizado.CodigoImagem = imagemDTO.Codigo;
                            db.PRT_Autorizado.Update(autorizado);
                            db.SaveChanges();

                            return Ok();
                        }
                        else
                            return BadRequest("Autorizado não encontrado na base!");
                    }
                    else
                        return Unauthorized("Usuario sem permissão!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        #endregion
    }
}
