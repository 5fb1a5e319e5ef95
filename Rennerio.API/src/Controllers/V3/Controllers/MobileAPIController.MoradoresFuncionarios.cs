/*
 * Serves the mobile app's resident-photo, resident-delete and household-staff endpoints on
 * MobileAPIController. Every action first compares the pTokenAPI header with Tokeb. Each action
 * then opens its own DataAccess context and finds the caller in APT_Usuario by login token,
 * requiring the account not to be Bloqueado, and for Sindico routes requiring Tipo "SINDICO".
 * Queries are limited to the caller's CodigoCliente, plus the caller's own NumeroApartamento on
 * User routes or the pUnidade header on most Sindico routes. Photo uploads create or reuse a
 * PRT_Imagem row, link it to the resident and its PRT_Pessoa, then pass the decoded bytes to
 * _imagensService. Staff saves insert or update PRT_Funcionario, log the old and new state, and
 * call SalvarPessoa once the row is stored.
 */
using Rennerio.API.Classes.Auxiliares;
using Rennerio.API.DataAccess;
using Rennerio.API.Negocios;
using Rennerio.Classes;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        /// <summary>
        /// Photo upload for a resident of the caller's own unit; the body's base64 field carries
        /// the image as base64 text.
        /// </summary>
        [HttpPost, HttpPut]
        [Route("User/Morador/Imagem/")]
        public async Task<ActionResult> SaveOrUpdateImagemMorador([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodigoMorador, [FromBody] ReceberImageBase64 pBase64Imagem)
        {
            // A key that doesn't match Tokeb returns 401 before any database work.
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            // Any exception becomes a 400 with the exception text, including invalid base64 in
            // Convert.FromBase64String and SingleOrDefault finding more than one matching row.
            try
            {
                // A new context is made for each request and disposed at the end of the using
                // block, so entities loaded here are tracked only for this call.
                using (var db = new DataAccess.DataAccess())
                {
                    // The token must match exactly and the account must not be blocked; if two
                    // users share a token, SingleOrDefault throws and the catch returns 400.
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado); // Valiar o Usuario com o Token
                    if (usuario != null)
                    {

                        // The resident must match on code, client and the caller's unit, so a code
                        // from another unit gives null and the 400 below.
                        PRT_ResidenteDTO residente = db.PRT_Residente.SingleOrDefault(s => s.Codigo == pCodigoMorador && s.CodigoCliente == usuario.CodigoCliente && s.NumeroApartamento == usuario.NumeroApartamento);

                        if (residente != null)
                        {
                            #region Salvar Imagem

                            PRT_ImagemDTO imagemDTO = null;
                            // Only a positive CodigoImagem counts as an existing image, and reuse
                            // is limited to the same client; if that row is missing, a new record
                            // is made instead.
                            if (residente.CodigoImagem > 0)
                            {
                                imagemDTO = db.PRT_Imagem.SingleOrDefault(s => s.Codigo.Equals(residente.CodigoImagem) && s.CodigoCliente.Equals(usuario.CodigoCliente));
                            }
                            if (imagemDTO == null)
                                imagemDTO = new PRT_ImagemDTO();

                            // A reused record and a new one both get the same fields set, so every
                            // upload resets Rosto to false and sets ReconhecimentoFacial to an
                            // empty string.
                            imagemDTO.CodigoCliente = usuario.CodigoCliente;
                            imagemDTO.Rosto = false;
                            imagemDTO.ReconhecimentoFacial = "";



                            // Codigo is above zero only for a row loaded above; a new record has 0
                            // until it is saved.
                            if (imagemDTO.Codigo > 0)
                                db.PRT_Imagem.Update(imagemDTO);
                            else
                            {
                                db.PRT_Imagem.Add(imagemDTO);
                                // This save gives the new image row its generated Codigo, which is
                                // needed before linking. For example, if the row gets 57, then
                                // pessoa.CodigoImagem and residente.CodigoImagem both become 57.
                                db.SaveChanges();
                                // The resident's PRT_Pessoa row is found by CodigoReferencia,
                                // client and TipoReferencia "RESIDENTE"; if there is none, only
                                // the resident is linked.
                                PRT_PessoaDTO pessoa = db.PRT_Pessoa.SingleOrDefault(p => p.CodigoReferencia == residente.Codigo && p.CodigoCliente == residente.CodigoCliente && p.TipoReferencia == "RESIDENTE");
                                if (pessoa != null)
                                {
                                    pessoa.CodigoImagem = imagemDTO.Codigo;
                                    db.PRT_Pessoa.Update(pessoa);
                                }
                            }
                            // The file is written once imagemDTO has its key. On the reuse path
                            // the image update is still pending here and is only stored by the
                            // SaveChanges below.
                            await _imagensService.SalvarArquivo(Convert.FromBase64String(pBase64Imagem.base64), imagemDTO, null, false);
                            #endregion

                            // Atualiza o residente
                            residente.CodigoImagem = imagemDTO.Codigo;
                            // Stores the tracked resident's new CodigoImagem together with any
                            // pending image and pessoa updates; the later SaveChanges writes what
                            // is pending after Update and the log call.
                            db.SaveChanges();
                            db.PRT_Residente.Update(residente);
                            db.GravarLog($"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + ((usuario.Codigo > 0) ? "Atualizou" : "Salvou"), "Residente", residente);
                            db.SaveChanges();
                            return Ok();
                        }
                        else
                            return BadRequest("Residente não encontrado na base!");
                    }
                    else
                        return Unauthorized("Usuario sem permissão!");
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }



        /// <summary>
        /// Manager version of the photo upload: the caller must be a SINDICO, and the resident is
        /// found in the unit named by the pUnidade header instead of the caller's unit.
        /// </summary>
        [HttpPost, HttpPut]
        [Route("Sindico/Morador/Imagem/")]
        public async Task<IActionResult> SindicoSaveOrUpdateImagemMorador([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodigoMorador, [FromBody] ReceberImageBase64 pBase64Imagem, [FromHeader] string pUnidade)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    // The Tipo "SINDICO" filter means resident tokens fall through to the 401
                    // below.
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO")); // Valiar o Usuario com o Token
                    if (usuario != null)
                    {

                        // pUnidade must equal the resident's NumeroApartamento exactly; a null or
                        // different header gives null and a 400.
                        PRT_ResidenteDTO residente = db.PRT_Residente.SingleOrDefault(s => s.Codigo == pCodigoMorador && s.CodigoCliente == usuario.CodigoCliente && s.NumeroApartamento == pUnidade);

                        if (residente != null)
                        {
                            #region Salvar Imagem

                            PRT_ImagemDTO imagemDTO = null;
                            if (residente.CodigoImagem > 0)
                            {
                                imagemDTO = db.PRT_Imagem.SingleOrDefault(s => s.Codigo.Equals(residente.CodigoImagem) && s.CodigoCliente.Equals(usuario.CodigoCliente));
                            }
                            if (imagemDTO == null)
                                imagemDTO = new PRT_ImagemDTO();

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

                                PRT_PessoaDTO pessoa = db.PRT_Pessoa.SingleOrDefault(p => p.CodigoReferencia == residente.Codigo && p.CodigoCliente == residente.CodigoCliente && p.TipoReferencia == "RESIDENTE");
                                if (pessoa != null)
                                {
                                    pessoa.CodigoImagem = imagemDTO.Codigo;
                                    db.PRT_Pessoa.Update(pessoa);
                                }
                            }
                            // Unlike the User route, all image and pessoa changes are saved before
                            // the file is written. If SalvarArquivo or the base64 decode throws,
                            // those rows stay stored but the resident link is not.
                            db.SaveChanges();
                            await _imagensService.SalvarArquivo(Convert.FromBase64String(pBase64Imagem.base64), imagemDTO, null, false);
                            #endregion

                            // Atualiza o residente
                            residente.CodigoImagem = imagemDTO.Codigo;
                            db.PRT_Residente.Update(residente);
                            db.GravarLog($"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + ((usuario.Codigo > 0) ? "Atualizou" : "Salvou"), "Residente", residente);
                            db.SaveChanges();
                            return Ok();
                        }
                        else
                            return BadRequest("Residente não encontrado na base!");
                    }
                    else
                        return Unauthorized("Usuario sem permissão!");
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        /// <summary>
        /// Deletes a resident of the caller's own unit. A missing or blocked token returns 204
        /// NoContent rather than 401.
        /// </summary>
        [HttpDelete]
        [Route("User/Morador/Deletar")]
        public ActionResult DeleteMorador([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodMorador)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado); // Valiar o Usuario com o Token
                    if (usuario != null)
                    {
                        // Matching on client and the caller's unit stops a resident from deleting
                        // people in other units.
                        PRT_ResidenteDTO residente = db.PRT_Residente.SingleOrDefault(w => w.Codigo == pCodMorador && w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento);
                        if (residente == null)
                            return NotFound();
                        db.PRT_Residente.Remove(residente);
                        // The removal is saved at once, and this action writes no log.
                        db.SaveChanges();
                        return Ok();
                    }
                    else
                        return NoContent();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Manager delete: the resident is matched by code and client only, so a SINDICO can remove
        /// a resident from any unit of the building.
        /// </summary>
        [HttpDelete]
        [Route("Sindico/Morador/Deletar")]
        public ActionResult SindicoDeleteMorador([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodMorador)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO")); // Valiar o Usuario com o Token
                    if (usuario != null)
                    {
                        PRT_ResidenteDTO residente = db.PRT_Residente.SingleOrDefault(w => w.Codigo == pCodMorador && w.CodigoCliente == usuario.CodigoCliente);
                        if (residente == null)
                            return NotFound();
                        db.PRT_Residente.Remove(residente);
                        db.SaveChanges();
                        return Ok();
                    }
                    else
                        return NoContent();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Lists the household staff of the caller's own unit as a JSON array, which is empty when
        /// there are none. An unknown or blocked token gives 204.
        /// </summary>
        [HttpGet]
        [Route("User/Funcionario/")]
        public IActionResult GetAllUserFuncionario([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado); // Valiar o Usuario com o Token
                    if (usuario != null)
                    {
                        // ToList runs the query while the context is still open, before it is
                        // disposed.
                        List<PRT_FuncionarioDTO> funcionario = db.PRT_Funcionario.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento).ToList();
                        return Ok(funcionario);
                    }
                    else
                        return NoContent();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Same listing for a manager, for the unit given in pUnidade.
        /// </summary>
        [HttpGet]
        [Route("Sindico/Funcionario/")]
        public IActionResult GetAllSindicoFuncionario([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pUnidade)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO")); // Valiar o Usuario com o Token
                    if (usuario != null)
                    {
                        // A null or unmatched pUnidade gives an empty list, not an error.
                        List<PRT_FuncionarioDTO> funcionario = db.PRT_Funcionario.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == pUnidade).ToList();
                        return Ok(funcionario);
                    }
                    else
                        return NoContent();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Lists every staff record of the manager's client across all units.
        /// </summary>
        [HttpGet]
        [Route("Sindico/FuncionarioTotal/")]
        public IActionResult GetAllSindicoFuncionarioTotal([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO")); // Valiar o Usuario com o Token
                    if (usuario != null)
                    {
                        List<PRT_FuncionarioDTO> funcionario = db.PRT_Funcionario.Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();
                        return Ok(funcionario);
                    }
                    else
                        return NoContent();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Creates the staff record when Codigo is 0 or below, or updates it when Codigo is
        /// positive; either way it is bound to the caller's unit.
        /// </summary>
        [HttpPost, HttpPut]
        [Route("User/Funcionario/")]
        public IActionResult SaveOrUpdateFuncionario([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromBody] PRT_FuncionarioDTO pFuncionario)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            // A name is required only for new records, and a name of only spaces is rejected
            // through Trim; updates skip this check.
            if (pFuncionario.Codigo == 0 && (pFuncionario.Nome == null || pFuncionario.Nome.Trim().Length <= 0))
                return BadRequest("O funcionario deve conter um nome!");

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado); // Valiar o Usuario com o Token
                    if (usuario != null)
                    {
                        string logN = "";
                        // Client and unit always come from the caller and overwrite whatever the
                        // body sent, so a resident can't place staff in another unit.
                        pFuncionario.CodigoCliente = usuario.CodigoCliente;
                        pFuncionario.NumeroApartamento = usuario.NumeroApartamento;

                        if (pFuncionario.Codigo > 0)
                        {
                            // Trazer o funcionario antigo da consulta, para gerar o Log
                            PRT_FuncionarioDTO funcVelho = db.PRT_Funcionario.AsNoTracking().FirstOrDefault(u => u.Codigo == pFuncionario.Codigo && u.CodigoCliente == usuario.CodigoCliente && u.NumeroApartamento == usuario.NumeroApartamento);

                            // The old row is read with AsNoTracking, so the context holds no
                            // instance with this key; a tracked copy would clash with the Attach
                            // below. A code outside the caller's client and unit returns 400.
                            if (funcVelho == null)
                                return BadRequest("Funcionario não encontrado na base!");

                            // logN keeps the old state as text for the log; for inserts it stays
                            // an empty string.
                            if (funcVelho.Codigo > 0)
                                logN = db.RetornaLogObjeto(funcVelho);
                        }

                        if (pFuncionario.Codigo > 0)
                        {
                            // Attach followed by Update marks every column as modified, so any
                            // field left out of the body overwrites the stored value with its
                            // default.
                            db.PRT_Funcionario.Attach(pFuncionario);
                            db.PRT_Funcionario.Update(pFuncionario);
                        }
                        else
                            db.PRT_Funcionario.Add(pFuncionario);

                        // The log gets the caller's name, the new object and the old snapshot in
                        // logN, so both the before and after states are written.
                        db.GravarLogV2(usuario.NomeUsuario, $"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + ((pFuncionario.Codigo > 0) ? "Atualizou" : "Salvou"), "Funcionario", pFuncionario, logN);

                        // For inserts, this save fills pFuncionario.Codigo with the generated key.
                        db.SaveChanges();

                        // SalvarPessoa runs after the save, so it always gets the final Codigo, 0
                        // never reaches it for a new record.
                        SalvarPessoa(pFuncionario.Codigo, "FUNCIONARIO", "CADASTRO");

                        return Ok(pFuncionario);
                    }
                    else
                        return Unauthorized("Usuario sem permissão!");
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Manager version of the staff save; the unit comes from the pUnidade header.
        /// </summary>
        [HttpPost, HttpPut]
        [Route("Sindico/Funcionario/")]
        public IActionResult SindicoSaveOrUpdateFuncionario([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromBody] PRT_FuncionarioDTO pFuncionario, [FromHeader] string pUnidade)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            if (pFuncionario.Codigo == 0 && (pFuncionario.Nome == null || pFuncionario.Nome.Trim().Length <= 0))
                return BadRequest("O funcionario deve conter um nome!");

            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO")); // Valiar o Usuario com o Token
                    if (usuario != null)
                    {
                        string logN = "";
                        pFuncionario.CodigoCliente = usuario.CodigoCliente;
                        // On update, the staff member is moved to pUnidade, because the old row
                        // below is matched by client only.
                        pFuncionario.NumeroApartamento = pUnidade;

                        if (pFuncionario.Codigo > 0)
                        {
                            // Trazer o funcionario antigo da consulta, para gerar o Log
                            PRT_FuncionarioDTO funcVelho = db.PRT_Funcionario.AsNoTracking().FirstOrDefault(u => u.Codigo == pFuncionario.Codigo && u.CodigoCliente == usuario.CodigoCliente);

                            // For a manager, the existing record may belong to any unit of the
                            // client, and a code from another client returns 400.
                            if (funcVelho == null)
                                return BadRequest("Funcionario não encontrado na base!");

                            if (funcVelho.Codigo > 0)
                                logN = db.RetornaLogObjeto(funcVelho);
                        }

                        if (pFuncionario.Codigo > 0)
                        {
                            db.PRT_Funcionario.Attach(pFuncionario);
                            db.PRT_Funcionario.Update(pFuncionario);
                        }
                        else
                            db.PRT_Funcionario.Add(pFuncionario);

                        db.GravarLogV2(usuario.NomeUsuario, $"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + ((pFuncionario.Codigo > 0) ? "Atualizou" : "Salvou"), "Funcionario", pFuncionario, logN);

                        db.SaveChanges();

                        // Called after SaveChanges for the same reason as in the User route, so it
                        // gets the generated Codigo.
                        SalvarPessoa(pFuncionario.Codigo, "FUNCIONARIO", "CADASTRO");

                        return Ok(pFuncionario);
                    }
                    else
                        return Unauthorized("Usuario sem permissão!");
                }
            }
            catch (Exception e)
            {
                // A validation failure inside SaveChanges, such as a missing required column,
                // comes back here as a 400 with its message.
                return BadRequest(e.Message);
            }
        }
    }
}
