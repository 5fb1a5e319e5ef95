/*
 * Provides the mobile app's endpoints for managing users and reading client data. Every action
 * first compares the pTokenAPI header with Tokeb. Most actions then look up the caller in
 * APT_Usuario by the pTokenUser header, skipping blocked users, and limit every query to that
 * caller's CodigoCliente. User/... routes confine the caller to their own NumeroApartamento and
 * use EhTipoSindico so that callers who are not SINDICO cannot create, edit or delete SINDICO
 * users; Sindico/... routes accept only callers whose Tipo is exactly "SINDICO". Writes are staged
 * on the DataAccess context, logged through GravarLog and then committed with SaveChanges; any
 * exception becomes a 400 carrying the exception message.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Rennerio.Classes;
using Rennerio.Web.API.Auxiliar;
using Rennerio.API.DataAccess;
using System.Net.Http;
using Newtonsoft.Json;
using SkiaSharp;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        /// <summary>
        /// Creates or updates a user in the caller's own unit. A positive CodigoUsuario in the body
        /// means editing an existing row of the caller's client; zero or a negative value means
        /// adding a new row.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/RegistrarUsuario/")]
        public IActionResult CreateUsuarioUnidade([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromBody] RegistroUsuarioApp pUsuario)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            if (pUsuario == null)
                return BadRequest("Dados do usuário inválidos!");
            try
            {
                using (DataAccess.DataAccess _db = new DataAccess.DataAccess())
                {
                    // SingleOrDefault throws if more than one unblocked row shares the token, and
                    // the catch below turns that into a 400.
                    var usuarioConectado = _db.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado).SingleOrDefault();
                    if (usuarioConectado == null)
                        return Unauthorized("Usuário nao encontrado!");

                    // The unit in the body must equal the caller's unit: a caller in "101" posting
                    // NumeroApartamento "102" gets a 401 before anything is loaded.
                    if (usuarioConectado.NumeroApartamento != pUsuario.NumeroApartamento)
                        return Unauthorized("Usuário sem permissão para cadastrar em outra unidade!");

                    // Callers who are not SINDICO may not create a SINDICO. EhTipoSindico trims
                    // and ignores case, so a body Tipo of " sindico" is also refused.
                    bool conectadoEhSindico = EhTipoSindico(usuarioConectado.Tipo);
                    if (!conectadoEhSindico && EhTipoSindico(pUsuario.Tipo))
                        return Unauthorized("Usuário sem permissão para cadastrar síndico!");

                    // A new DTO is used when no positive code is given. A positive code replaces
                    // it with the stored row, but only if that row belongs to the caller's client.
                    var usuario = new APT_UsuarioDTO();
                    if (pUsuario.CodigoUsuario > 0)
                        usuario = _db.APT_Usuario.Where(w => w.CodigoCliente == usuarioConectado.CodigoCliente && w.Codigo == pUsuario.CodigoUsuario).FirstOrDefault();

                    // This test reads the stored Tipo before the body overwrites it, so a
                    // non-SINDICO caller cannot promote or change an existing SINDICO by sending
                    // another Tipo.
                    if (!conectadoEhSindico && usuario != null && EhTipoSindico(usuario.Tipo))
                        return Unauthorized("Usuário sem permissão para alterar síndico!");

                    // A fresh DTO has Codigo 0 and skips this check. A loaded row must sit in the
                    // caller's unit even when the body claims the caller's unit.
                    if (usuario != null && usuario.Codigo > 0 && usuario.NumeroApartamento != usuarioConectado.NumeroApartamento)
                        return Unauthorized("Usuário sem permissão para cadastrar em outra unidade!");

                    // The body's code is copied over, and it alone decides below whether the row
                    // is updated (positive) or added.
                    usuario.Codigo = pUsuario.CodigoUsuario;
                    usuario.Nome = pUsuario.NomeCompleto;
                    usuario.NomeUsuario = pUsuario.NomeUsuario;
                    usuario.Email = pUsuario.Email;
                    usuario.Telefone = pUsuario.Telefone;
                    usuario.NumeroApartamento = pUsuario.NumeroApartamento;
                    usuario.Tipo = pUsuario.Tipo;
                    // The client always comes from the caller, never from the body, so saved users
                    // stay inside the caller's client.
                    usuario.CodigoCliente = usuarioConectado.CodigoCliente;
                    // Saving through this route always clears the blocked flag.
                    usuario.Bloqueado = false;
                    usuario.Observacao = pUsuario.Observacao;
                    // A null or empty password is stored as an empty string, not as null.
                    usuario.SenhaUsuario = string.IsNullOrEmpty(pUsuario.senha) ? string.Empty : pUsuario.senha;


                    if (usuario.Codigo > 0)
                        _db.APT_Usuario.Update(usuario);
                    else
                        _db.APT_Usuario.Add(usuario);




                    // The log text names the caller, not the saved user; the saved entity is
                    // passed along as the logged object.
                    _db.GravarLog((string.Format("Cliente: {0} Unidade: {1} Usuario: {2} - Salvou", usuarioConectado.CodigoCliente, usuarioConectado.NumeroApartamento, usuarioConectado.NomeUsuario)), "Usuario", usuario);
                    _db.SaveChanges();

                    return Ok(usuario);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns true only when tipo, trimmed, equals "SINDICO" ignoring case: "Sindico " gives
        /// true, and null gives false because null?.Trim() stays null.
        /// </summary>
        private static bool EhTipoSindico(string tipo)
        {
            return string.Equals(tipo?.Trim(), "SINDICO", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Lets a SINDICO delete any user of the same client, with no restriction by unit or by the
        /// target's Tipo.
        /// </summary>
        [HttpDelete]
        [Route("Sindico/Usuario/{pCodigo}/")]
        public IActionResult DeleteUsuarioUnidade([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, int pCodigo)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();
            try
            {
                using (DataAccess.DataAccess _db = new DataAccess.DataAccess())
                {


                    // The query compares Tipo exactly with "SINDICO", not through EhTipoSindico,
                    // so a stored "Sindico" or "SINDICO " does not qualify here.
                    var caller = _db.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo == "SINDICO").SingleOrDefault();
                    if (caller == null)
                        return Unauthorized("Usuario sem Permissão!");


                    // The target is looked up only within the caller's client, so a code from
                    // another client gives 404, not 401.
                    var dto = _db.APT_Usuario.Where(u => u.Codigo == pCodigo && u.CodigoCliente == caller.CodigoCliente).SingleOrDefault();
                    if (dto == null)
                        return NotFound("Usuário não encontrado!");

                    // Removal is staged, logged with the removed entity, and then committed in
                    // that order.
                    _db.APT_Usuario.Remove(dto);
                    _db.GravarLog((string.Format("Cliente: {0} Unidade: {1} Usuario: {2} - Excluiu", caller.CodigoCliente, caller.NumeroApartamento, caller.NomeUsuario)), "Usuario", dto);
                    _db.SaveChanges();
                    return Ok();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Lists every user of the SINDICO's client, including blocked ones, projected to a fixed
        /// set of fields.
        /// </summary>
        [HttpGet]
        [Route("Sindico/GetUsuarios/")]
        public IActionResult GetUsuarios([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            try
            {
                using (DataAccess.DataAccess _db = new DataAccess.DataAccess())
                {
                    var usuario = _db.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo.Equals("SINDICO")).SingleOrDefault();
                    if (usuario == null)
                        return Unauthorized("Usuário sem permissão!");

                    // The anonymous projection leaves SenhaUsuario, Token and Observacao out of
                    // the response.
                    var lista = _db.APT_Usuario
                                .Where(w => w.CodigoCliente == usuario.CodigoCliente).Select(u => new
                                {
                                    u.Codigo,
                                    u.Nome,
                                    u.NomeUsuario,
                                    u.Email,
                                    u.Telefone,
                                    u.NumeroApartamento,
                                    u.Tipo,
                                    u.CodigoCliente,
                                    u.Cliente,
                                    u.CodigoImagem,
                                    u.AceiteTermos,
                                    u.DataAceite,
                                    u.Bloqueado
                                }).ToList();
                    return Ok(lista);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        /// <summary>
        /// The SINDICO form of user creation: it has no unit check and no Tipo limits, so it can
        /// place a user of any Tipo in any unit of the client.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("Sindico/RegistrarUsuario/")]
        public IActionResult CreateUsuario([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromBody] RegistroUsuarioApp pUsuario)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();

            if (pUsuario == null)
                return BadRequest("Dados do usuário inválidos!");
            try
            {
                using (DataAccess.DataAccess _db = new DataAccess.DataAccess())
                {

                    // Only an unblocked caller whose Tipo is exactly "SINDICO" may use this route.
                    var usuarioConectado = _db.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado && s.Tipo == "SINDICO").SingleOrDefault();

                    if (usuarioConectado == null)
                        return Unauthorized("Usuário sem permissão!");

                    var usuario = new APT_UsuarioDTO();
                    // A positive code loads the stored row of the same client. Otherwise the new,
                    // empty DTO set up just above is kept.
                    if (pUsuario.CodigoUsuario > 0)
                        usuario = _db.APT_Usuario.Where(w => w.CodigoCliente == usuarioConectado.CodigoCliente && w.Codigo == pUsuario.CodigoUsuario).FirstOrDefault();


                    // The same field copy as the unit route: values come from the body, and
                    // CodigoCliente comes from the caller.
                    usuario.Codigo = pUsuario.CodigoUsuario;
                    usuario.Nome = pUsuario.NomeCompleto;
                    usuario.NomeUsuario = pUsuario.NomeUsuario;
                    usuario.Email = pUsuario.Email;
                    usuario.Telefone = pUsuario.Telefone;
                    usuario.NumeroApartamento = pUsuario.NumeroApartamento;
                    usuario.Tipo = pUsuario.Tipo;
                    usuario.CodigoCliente = usuarioConectado.CodigoCliente;
                    usuario.Bloqueado = false;
                    usuario.Observacao = pUsuario.Observacao;
                    usuario.SenhaUsuario = string.IsNullOrEmpty(pUsuario.senha) ? string.Empty : pUsuario.senha;

                    // Codigo taken from the body picks Update for a positive value and Add
                    // otherwise.
                    if (usuario.Codigo > 0)
                        _db.APT_Usuario.Update(usuario);
                    else
                        _db.APT_Usuario.Add(usuario);


                    _db.GravarLog((string.Format("Cliente: {0} Unidade: {1} Usuario: {2} - Salvou", usuarioConectado.CodigoCliente, usuarioConectado.NumeroApartamento, usuarioConectado.NomeUsuario)), "Usuario", usuario);
                    _db.SaveChanges();

                    return Ok(usuario);
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Lets any unblocked user delete a user of their own unit. The target must exist in the
        /// caller's client (404 otherwise) before the unit and SINDICO checks run.
        /// </summary>
        [HttpDelete]
        [Route("User/Usuario/{pCodigo}/")]
        public IActionResult DeleteUsuario([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, int pCodigo)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();
            try
            {
                using (DataAccess.DataAccess _db = new DataAccess.DataAccess())
                {
                    var caller = _db.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado).SingleOrDefault();

                    if (caller == null)
                        return Unauthorized("Token de usuario invalido!");


                    var dto = _db.APT_Usuario.Where(u => u.Codigo == pCodigo && u.CodigoCliente == caller.CodigoCliente).SingleOrDefault();
                    if (dto == null)
                        return NotFound("Usuário não encontrado!");

                    // Unit check: a caller in "101" cannot delete a user in "102", even within the
                    // same client.
                    if (caller.NumeroApartamento != dto.NumeroApartamento)
                        return Unauthorized("Usuário sem permissão para excluir usuário de outra unidade!");

                    // A SINDICO caller may delete another SINDICO of the same unit; a non-SINDICO
                    // caller may not.
                    if (!EhTipoSindico(caller.Tipo) && EhTipoSindico(dto.Tipo))
                        return Unauthorized("Usuário sem permissão para excluir síndico!");

                    _db.APT_Usuario.Remove(dto);
                    _db.GravarLog((string.Format("Cliente: {0} Unidade: {1} Usuario: {2} - Excluiu", caller.CodigoCliente, caller.NumeroApartamento, caller.NomeUsuario)), "Usuario", dto);
                    _db.SaveChanges();
                    return Ok();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        /// <summary>
        /// Returns the ValidaPerimetro flag of the caller's client. An unknown token and a missing
        /// client both yield the same 400 message.
        /// </summary>
        [HttpGet]
        [Route("Parametro/RestringePerimetroAcionamento/")]
        public IActionResult ParametroRestringePerimetroAcionamento([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();
            try
            {
                using (DataAccess.DataAccess _db = new DataAccess.DataAccess())
                {
                    var usuario = _db.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado).SingleOrDefault();
                    if (usuario != null)
                    {
                        var cliente = _db.PRT_Cliente.Where(s => s.Codigo == usuario.CodigoCliente).SingleOrDefault();
                        if (cliente != null)
                            return Ok(cliente.ValidaPerimetro);
                    }
                    return BadRequest("Não foi possivel retornar o parâmetro!");
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// Returns the whole PRT_Cliente entity of the caller's client, or a 400 when the user or
        /// the client is not found.
        /// </summary>
        [HttpGet]
        [Route("Parametro/DadosCliente/")]
        public IActionResult DadosCliente([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();
            try
            {
                using (DataAccess.DataAccess _db = new DataAccess.DataAccess())
                {
                    var usuario = _db.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado).SingleOrDefault();
                    if (usuario != null)
                    {
                        var cliente = _db.PRT_Cliente.Where(s => s.Codigo == usuario.CodigoCliente).SingleOrDefault();
                        if (cliente != null)
                            return Ok(cliente);
                    }
                    return BadRequest("Não foi possivel retornar o cliente!");
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        /// <summary>
        /// Looks up a client by code alone; it checks only the API token and no user token.
        /// </summary>
        [HttpGet]
        [Route("Parametro/DadosClientePorCodigo/")]
        public IActionResult DadosClientePorCodigo([FromHeader] string pTokenAPI, [FromHeader] string pCodigoCliente)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();
            try
            {
                using (DataAccess.DataAccess _db = new DataAccess.DataAccess())
                {
                    // Convert.ToInt32 turns a missing header (null) into 0 and throws
                    // FormatException on non-numeric text, which the catch returns as 400.
                    int codigoCliente = Convert.ToInt32(pCodigoCliente);
                    var cliente = _db.PRT_Cliente.Where(s => s.Codigo == codigoCliente).SingleOrDefault();
                    if (cliente != null)
                        if (cliente != null)
                            return Ok(cliente);

                    return BadRequest("Não foi possivel retornar o cliente!");
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }


        /// <summary>
        /// Stores the push key for one device of the caller. There is one row per user, client and
        /// pDeviceID: it is added on the first call and overwritten later.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("RegistrarChaveNotification/")]
        public IActionResult RegistrarChaveNotification([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pDeviceID, [FromHeader] string pNotificationKey)
        {
            if (!Tokeb.Equals(pTokenAPI))
                return Unauthorized();
            try
            {
                using (DataAccess.DataAccess _db = new DataAccess.DataAccess())
                {
                    var usuario = _db.APT_Usuario.Where(s => s.Token == pTokenUser && !s.Bloqueado).SingleOrDefault();
                    if (usuario != null)
                    {
                        // The device id is part of the key, so one user may hold keys for several
                        // devices.
                        var userNofitication = _db.APT_Usuario_Notification.Where(s => s.CodigoUsuario == usuario.Codigo && s.CodigoCliente == usuario.CodigoCliente && s.KeyDispositivo == pDeviceID).SingleOrDefault();
                        if (userNofitication == null)
                        {
                            userNofitication = new APT_Usuario_NotificationDTO
                            {
                                CodigoCliente = usuario.CodigoCliente,
                                CodigoUsuario = usuario.Codigo,
                                DataCadastro = DateTime.Now,
                                KeyDispositivo = pDeviceID
                            };
                        }
                        // The key is set on both new and existing rows, so a refreshed key
                        // replaces the old one.
                        userNofitication.KeyFirebase = pNotificationKey;
                        // Codigo is still 0 on a row built just above, which sends it to Add.
                        if (userNofitication.Codigo <= 0)
                            _db.APT_Usuario_Notification.Add(userNofitication);
                        else
                            _db.APT_Usuario_Notification.Update(userNofitication);

                        // The verb in the log text depends on the caller's Codigo, not on the
                        // notification row, so a stored user always yields "Atualizou".
                        _db.GravarLog((string.Format("Cliente: {0} Unidade: {1}  Usuario: {2} - ", usuario.CodigoCliente, usuario.NumeroApartamento, usuario.NomeUsuario) + "" + ((usuario.Codigo > 0) ? "Atualizou" : "Salvou")), "Usuario", usuario);
                        _db.SaveChanges();
                        return Ok();
                    }
                    return BadRequest("Usuário não existe!");
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }

        }
    }
}
