/*
 * Handles the residents (morador) and employees (funcionario) endpoints of the mobile API. Some
 * routes accept any unblocked user and others require a user whose Tipo is SINDICO. Every action
 * first checks the pTokenAPI header against Tokeb, then opens its own DataAccess session, resolves
 * the caller from pTokenUser, and scopes every query and write to that user's CodigoCliente. User
 * routes also tie records to the caller's own NumeroApartamento, while Sindico routes take the
 * unit from the pUnidade header and their update and delete lookups match on client only. Image
 * routes save the decoded picture first to get its Codigo, then link it to the owner and save
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Web.API.DataAccess;
using Rennerio.Web.API.Classes.Auxiliares;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Web.API.Controllers
{
	public partial class MobileAPIController : ControllerBase
	{
		#region " - PRT - ( Portaria - Residente )"

		/// <summary>
		/// Creates or updates a resident for a SINDICO caller. Codigo 0 or below goes to Add and a
		/// positive Codigo goes to the update path. CodigoCliente and NumeroApartamento in the body
		/// are always overwritten, from the caller's record and the pUnidade header, so the stored
		/// client always comes from the token and never from the body.
		/// </summary>
		[HttpPost]
		[HttpPut]
		[Route("Sindico/Morador/")]
		public IActionResult SindicoSaveOrUpdateMorador([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromBody] PRT_ResidenteDTO pResidente, [FromHeader] string pUnidade)
		{
			// Returns 401 before any database work when the API header differs from Tokeb, and the
			// same first check opens every action in this class.
			if (pTokenAPI != Tokeb) { return Unauthorized(); }
			// The name rule binds only inserts. For example, Codigo 0 with Nome "   " trims to
			// length 0 and returns 400, but Codigo 5 with a null Nome passes on to the update
			// path.
			if (pResidente.Codigo == 0 && (pResidente.Nome == null || pResidente.Nome.Trim().Length <= 0)) { return BadRequest("O morador deve conter um nome!"); }
			try
			{
				using (DataAccess.DataAccess session = new DataAccess.DataAccess())
				{
					// Matches only an unblocked user whose Tipo equals SINDICO. If two users share
					// the token, SingleOrDefault throws and the catch turns it into a 400 with the
					// exception message.
					APT_UsuarioDTO usuario = session.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO")).SingleOrDefault();
					if (usuario != null)
					{
						pResidente.CodigoCliente = usuario.CodigoCliente;
						pResidente.NumeroApartamento = pUnidade;

						if (pResidente.Codigo > 0)
						{
							// The existence check matches Codigo and client but not the unit, so
							// an update can move a resident of any unit in the client to the unit
							// given in pUnidade.
							if (!session.PRT_Residente.Any(s => s.Codigo == pResidente.Codigo && s.CodigoCliente == usuario.CodigoCliente))
							{
								return BadRequest("Residente não encontrado na base!");
							}
							// Attach starts tracking the detached body object, and Update then
							// marks every property as modified. SaveChanges therefore writes all
							// columns, including any the client left at their default values.
							session.PRT_Residente.Attach(pResidente);
							session.PRT_Residente.Update(pResidente);
						}
						else
						{
							session.PRT_Residente.Add(pResidente);
						}

						// GravarLog runs before SaveChanges, so the Atualizou/Salvou label is
						// taken from Codigo as it stands at that moment. The unit in the text is
						// the sindico's own NumeroApartamento, not pUnidade.
						session.GravarLog($"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + (pResidente.Codigo > 0 ? "Atualizou" : "Salvou"), "Residente", pResidente);
						session.SaveChanges();
						// Returns the tracked entity after SaveChanges, so any database-generated
						// values appear in the response.
						return Ok(pResidente);
					}
					else
					{
						return Unauthorized("Usuario sem permissão!");
					}
				}
			}
			catch (Exception ex)
			{
				return BadRequest(ex.Message);
			}
		}

        // Para ser utilizado por todos usuarios
        [HttpPost]
        [HttpPut]
        [Route("User/Morador/Imagem/")]
        public IActionResult SaveOrUpdateImagemMorador([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodigoMorador, [FromBody] ReceberImageBase64 pBase64Imagem)
        {
            // Replaces the picture of a resident and is open to every unblocked user type. The
            // resident must match the code, the caller's client and the caller's own
            // NumeroApartamento, so this route only reaches residents of the caller's unit. The
            // response is 400 when no such resident exists, and 401 when the token matches no
            // unblocked user.
            if (pTokenAPI != Tokeb) { return Unauthorized(); }
            try
            {
                using (DataAccess.DataAccess session = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = session.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado).SingleOrDefault();
                    if (usuario != null)
                    {
                        PRT_ResidenteDTO residente = session.PRT_Residente.Where(s => s.Codigo == pCodigoMorador && s.CodigoCliente == usuario.CodigoCliente && s.NumeroApartamento == usuario.NumeroApartamento).SingleOrDefault();
                        if (residente != null)
                        {
                            PRT_ImagemDTO imagem = null;
                            // A CodigoImagem of 0 or less means the resident has no picture yet. A
                            // positive code whose row is missing, or belongs to another client,
                            // also leaves imagem null, and a new image is created instead.
                            if (residente.CodigoImagem > 0)
                            {
                                imagem = session.PRT_Imagem.Where(s => s.Codigo == residente.CodigoImagem && s.CodigoCliente == usuario.CodigoCliente).SingleOrDefault();
                            }
                            if (imagem == null)
                            {
                                imagem = new PRT_ImagemDTO();
                            }

                            imagem.CodigoCliente = usuario.CodigoCliente;
                            // An invalid Base64 string throws FormatException, and a null body
                            // throws as well. Both reach the catch as a 400 before anything is
                            // saved.
                            imagem.Imagem = Convert.FromBase64String(pBase64Imagem.base64);
                            // Every upload clears Rosto and ReconhecimentoFacial, so any face data
                            // attached to the previous picture is dropped with it.
                            imagem.Rosto = false;
                            imagem.ReconhecimentoFacial = "";
                            if (imagem.Codigo > 0)
                            {
                                session.PRT_Imagem.Update(imagem);
                            }
                            else
                            {
                                session.PRT_Imagem.Add(imagem);
                            }
                            // This first SaveChanges stores the image so that imagem.Codigo holds
                            // its stored key before it is copied into the resident below.
                            session.SaveChanges();
                            residente.CodigoImagem = imagem.Codigo;
                            session.PRT_Residente.Update(residente);

                            // Logged with the resident after its CodigoImagem has been set. The
                            // second SaveChanges then persists the resident link and the log call
                            // together.
                            session.GravarLog($"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + (usuario.Codigo > 0 ? "Atualizou" : "Salvou"), "Residente", residente);
                            session.SaveChanges();
                            return Ok();

                        }
                        else
                        {
                            return BadRequest("Residente não encontrado na base!");
                        }
                    }
                    else
                    {
                        return Unauthorized("Usuario sem permissão!");
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }


        // Para ser utilizado somente pelo Sindico
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Morador/Imagem/")]
        public IActionResult SindicoSaveOrUpdateImagemMorador([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodigoMorador, [FromBody] ReceberImageBase64 pBase64Imagem, [FromHeader] string pUnidade)
        {
            // Same image flow as the user route, but it requires a SINDICO token and looks the
            // resident up in the unit named by pUnidade. A resident of another unit in the same
            // client therefore gets 400 "Residente não encontrado".
            if (pTokenAPI != Tokeb) { return Unauthorized(); }
            try
            {
                using (DataAccess.DataAccess session = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = session.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO")).SingleOrDefault();
                    if (usuario != null)
                    {
                        PRT_ResidenteDTO residente = session.PRT_Residente.Where(s => s.Codigo == pCodigoMorador && s.CodigoCliente == usuario.CodigoCliente && s.NumeroApartamento == pUnidade).SingleOrDefault();
                        if (residente != null)
                        {
                            PRT_ImagemDTO imagem = null;
                            if (residente.CodigoImagem > 0)
                            {
                                imagem = session.PRT_Imagem.Where(s => s.Codigo == residente.CodigoImagem && s.CodigoCliente == usuario.CodigoCliente).SingleOrDefault();
                            }
                            if (imagem == null)
                            {
                                imagem = new PRT_ImagemDTO();
                            }

                            imagem.CodigoCliente = usuario.CodigoCliente;
                            imagem.Imagem = Convert.FromBase64String(pBase64Imagem.base64);
                            imagem.Rosto = false;
                            imagem.ReconhecimentoFacial = "";
                            if (imagem.Codigo > 0)
                            {
                                session.PRT_Imagem.Update(imagem);
                            }
                            else
                            {
                                session.PRT_Imagem.Add(imagem);
                            }
                            session.SaveChanges();
                            residente.CodigoImagem = imagem.Codigo;
                            session.PRT_Residente.Update(residente);

                            session.GravarLog($"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + (usuario.Codigo > 0 ? "Atualizou" : "Salvou"), "Residente", residente);
                            session.SaveChanges();
                            return Ok();

                        }
                        else
                        {
                            return BadRequest("Residente não encontrado na base!");
                        }
                    }
                    else
                    {
                        return Unauthorized("Usuario sem permissão!");
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }



        /// <summary>
        /// Deletes a resident only when the code, the client and the caller's own unit all match.
        /// No match gives 404, and an unknown or blocked token gives 204 NoContent rather than 401.
        /// </summary>
        [HttpDelete]
        [Route("User/Morador/Deletar")]
        public ActionResult DeleteMorador([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodMorador)
        {
            if (pTokenAPI != Tokeb) { return Unauthorized(); }
            try
            {
                using (DataAccess.DataAccess session = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = session.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado).SingleOrDefault();
                    if (usuario != null)
                    {
                        PRT_ResidenteDTO p = session.PRT_Residente.Where(w => w.Codigo == pCodMorador && w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento).SingleOrDefault();
                        if (p == null) return NotFound();
                        // The row is removed from the tracked set and deleted from the database
                        // only when SaveChanges runs.
                        session.PRT_Residente.Remove(p);
                        session.SaveChanges();
                        return Ok();
                    }
                    else
                    {
                        return NoContent();
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// In the Sindico variant the lookup ignores NumeroApartamento, so the code alone can
        /// delete any resident of the sindico's client. A missing row gives 404 and a non-sindico
        /// token gives 204.
        /// </summary>
        [HttpDelete]
        [Route("Sindico/Morador/Deletar")]
        public ActionResult SindicoDeleteMorador([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodMorador)
        {
            if (pTokenAPI != Tokeb) { return Unauthorized(); }
            try
            {
                using (DataAccess.DataAccess session = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = session.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO")).SingleOrDefault();
                    if (usuario != null)
                    {
                        PRT_ResidenteDTO p = session.PRT_Residente.Where(w => w.Codigo == pCodMorador && w.CodigoCliente == usuario.CodigoCliente).SingleOrDefault();
                        if (p == null) return NotFound();
                        session.PRT_Residente.Remove(p);
                        session.SaveChanges();
                        return Ok();
                    }
                    else
                    {
                        return NoContent();
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }



        /// <summary>
        /// Lists the employees registered to the caller's client and own unit. A unit with none
        /// yields 200 with an empty list, while an unmatched token yields 204.
        /// </summary>
        [HttpGet]
        [Route("User/Funcionario/")]
        public IActionResult GetAllUserFuncionario([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (pTokenAPI != Tokeb) { return Unauthorized(); }
            try
            {
                using (DataAccess.DataAccess session = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = session.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado).SingleOrDefault();
                    if (usuario != null)
                    {
                        List<PRT_FuncionarioDTO> lista = session.PRT_Funcionario.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento).ToList();
                        return Ok(lista);
                    }
                    else
                    {
                        return NoContent();
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Lists the employees of the unit named in pUnidade within the sindico's client. An
        /// unknown unit returns 200 with an empty list.
        /// </summary>
        [HttpGet]
        [Route("Sindico/Funcionario/")]
        public IActionResult GetAllSindicoFuncionario([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pUnidade)
        {
            if (pTokenAPI != Tokeb) { return Unauthorized(); }
            try
            {
                using (DataAccess.DataAccess session = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = session.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO")).SingleOrDefault();
                    if (usuario != null)
                    {
                        List<PRT_FuncionarioDTO> lista = session.PRT_Funcionario.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == pUnidade).ToList();
                        return Ok(lista);
                    }
                    else
                    {
                        return NoContent();
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Returns every employee of the sindico's client across all units, with no unit filter.
        /// </summary>
        [HttpGet]
        [Route("Sindico/FuncionarioTotal/")]
        public IActionResult GetAllSindicoFuncionarioTotal([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (pTokenAPI != Tokeb) { return Unauthorized(); }
            try
            {
                using (DataAccess.DataAccess session = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = session.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO")).SingleOrDefault();
                    if (usuario != null)
                    {
                        List<PRT_FuncionarioDTO> lista = session.PRT_Funcionario.Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();
                        return Ok(lista);
                    }
                    else
                    {
                        return NoContent();
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Creates or updates an employee in the caller's own unit. The client and unit are always
        /// overwritten from the user record. An update needs an existing row that matches the code,
        /// the client and that unit, otherwise it returns 400. The name rule applies only when
        /// Codigo is 0.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/Funcionario/")]
        public IActionResult SaveOrUpdateFuncionario([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromBody] PRT_FuncionarioDTO pFuncionario)
        {
            if (pTokenAPI != Tokeb) { return Unauthorized(); }
            if (pFuncionario.Codigo == 0 && (pFuncionario.Nome == null || pFuncionario.Nome.Trim().Length <= 0)) { return BadRequest("O funcionario deve conter um nome!"); }
            try
            {
                using (DataAccess.DataAccess session = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = session.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado).SingleOrDefault();
                    if (usuario != null)
                    {
                        pFuncionario.CodigoCliente = usuario.CodigoCliente;
                        pFuncionario.NumeroApartamento = usuario.NumeroApartamento;

                        if (pFuncionario.Codigo > 0)
                        {
                            if (!session.PRT_Funcionario.Any(s => s.Codigo == pFuncionario.Codigo && s.CodigoCliente == usuario.CodigoCliente && s.NumeroApartamento == usuario.NumeroApartamento))
                            {
                                return BadRequest("Funcionario não encontrado na base!");
                            }
                            // Attach followed by Update marks every column as modified, so the
                            // whole body replaces the stored row.
                            session.PRT_Funcionario.Attach(pFuncionario);
                            session.PRT_Funcionario.Update(pFuncionario);
                        }
                        else
                        {
                            session.PRT_Funcionario.Add(pFuncionario);
                        }

                        // The Atualizou/Salvou label is chosen from Codigo before SaveChanges
                        // runs, and the entity is passed to GravarLog as it was received.
                        session.GravarLog($"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + (pFuncionario.Codigo > 0 ? "Atualizou" : "Salvou"), "Funcionario", pFuncionario);
                        session.SaveChanges();
                        return Ok(pFuncionario);
                    }
                    else
                    {
                        return Unauthorized("Usuario sem permissão!");
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// In the Sindico variant the unit comes from pUnidade, and the update check matches client
        /// only. An employee of any unit in the client can therefore be edited and moved to
        /// pUnidade, and an insert is placed in pUnidade.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/Funcionario/")]
        public IActionResult SindicoSaveOrUpdateFuncionario([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromBody] PRT_FuncionarioDTO pFuncionario, [FromHeader] string pUnidade)
        {
            if (pTokenAPI != Tokeb) { return Unauthorized(); }
            if (pFuncionario.Codigo == 0 && (pFuncionario.Nome == null || pFuncionario.Nome.Trim().Length <= 0)) { return BadRequest("O funcionario deve conter um nome!"); }
            try
            {
                using (DataAccess.DataAccess session = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = session.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO")).SingleOrDefault();
                    if (usuario != null)
                    {
                        pFuncionario.CodigoCliente = usuario.CodigoCliente;
                        pFuncionario.NumeroApartamento = pUnidade;

                        if (pFuncionario.Codigo > 0)
                        {
                            // When the code does not exist in the sindico's client, the update is
                            // refused with 400 before anything is attached.
                            if (!session.PRT_Funcionario.Any(s => s.Codigo == pFuncionario.Codigo && s.CodigoCliente == usuario.CodigoCliente))
                            {
                                return BadRequest("Funcionario não encontrado na base!");
                            }
                            session.PRT_Funcionario.Attach(pFuncionario);
                            session.PRT_Funcionario.Update(pFuncionario);
                        }
                        else
                        {
                            session.PRT_Funcionario.Add(pFuncionario);
                        }

                        // The unit written in the log is the sindico's own NumeroApartamento, not
                        // pUnidade.
                        session.GravarLog($"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + (pFuncionario.Codigo > 0 ? "Atualizou" : "Salvou"), "Funcionario", pFuncionario);
                        session.SaveChanges();
                        return Ok(pFuncionario);
                    }
                    else
                    {
                        return Unauthorized("Usuario sem permissão!");
                    }
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }



        /// <summary>
        /// Follows the same image flow as the resident routes, limited to employees of the caller's
        /// client and own unit. Unlike those routes, it writes no GravarLog entry.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/Funcionario/Imagem/")]
        public IActionResult SaveOrUpdateImagemFuncionario([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodigoFuncionario, [FromBody] ReceberImageBase64 pBase64Imagem)
        {
            if (pTokenAPI != Tokeb) { return Unauthorized(); }
            try
            {
                using (DataAccess.DataAccess session = new DataAccess.DataAccess())
                {
                    APT_UsuarioDTO usuario = session.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado).SingleOrDefault();
                    if (usuario != null)
                    {

                        PRT_FuncionarioDTO funcionario = session.PRT_Funcionario.Where(s => s.Codigo == pCodigoFuncionario && s.CodigoCliente == usuario.CodigoCliente && s.NumeroApartamento == usuario.NumeroApartamento).SingleOrDefault();
                        if (funcionario != null)
                        {
                            PRT_ImagemDTO imagem = null;
                            // A CodigoImagem of 0 or less, or a code with no row in this client,
                            // means a new PRT_Imagem is created below.
                            if (funcionario.CodigoImagem > 0)
                            {
                                imagem = session.PRT_Imagem.Where(s => s.Codigo == funcionario.CodigoImagem && s.CodigoCliente == usuario.CodigoCliente).SingleOrDefault();
                            }
                            if (imagem == null)
                            {
                                imagem = new PRT_ImagemDTO();
                            }

                            imagem.CodigoCliente = usuario.CodigoCliente;
                            imagem.Imagem = Convert.FromBase64String(pBase64Imagem.base64);
                            imagem.Rosto = false;
                            imagem.ReconhecimentoFacial = "";
                            if (imagem.Codigo > 0)
                            {
                                session.PRT_Imagem.Update(imagem);
                            }
                            else
                            {
                                session.PRT_Imagem.Add(imagem);
                            }
                            // The first save gives a new image its stored Codigo. The second save,
                            // after the employee's CodigoImagem is set, persists the link.
                            session.SaveChanges();
                            funcionario.CodigoImagem = imagem.Codigo;
                            session.PRT_Funcionario.Update(funcionario);
                            session.SaveChanges();
                            return Ok();

                        }
                        else
                        {
                            return BadRequest("Funcionario não encontrado na base!");
                        }
                    }
                    else
                    {
                        return Unauthorized("Usuario sem permissão!");
                    }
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
