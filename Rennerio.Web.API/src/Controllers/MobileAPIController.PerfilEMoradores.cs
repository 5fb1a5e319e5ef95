/*
 * Serves the mobile app's profile, unit and resident endpoints. Each action first compares the
 * pTokenAPI header with Tokeb. It then opens its own DataAccess context and resolves the caller as
 * the unblocked APT_Usuario whose Token equals pTokenUser; síndico actions also require Tipo
 * SINDICO. Reads and writes are scoped by that user's CodigoCliente, and resident-level actions
 * also by NumeroApartamento, so the stored user record rather than the request decides which
 * client and unit are touched. Writes call GravarLog and then SaveChanges, and any exception is
 * answered with a 400 carrying its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;
using Rennerio.Web.API.Auxiliar;
using Rennerio.Web.API.Classes.Auxiliares;
using Rennerio.Web.API.DataAccess;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        /// <summary>
        /// Salvar ou alterar imagem de perfil
        /// </summary>       
        [HttpPost]       
        [HttpPut]       
        [Route("Perfil/Imagem/")]
        public IActionResult AlterarPerfil([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser, [FromBody] ReceberImageBase64 pBase64Imagem             )
        {
            // The comparison is ordinal, so the header must match Tokeb exactly, case included. A
            // mismatch ends the request before any database access.
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) { return Unauthorized(); }
           

            try
            {
                using DataAccess.DataAccess lDataAccess = new ();
                // SingleOrDefault gives null for an unknown or blocked token. It throws if two
                // unblocked users share the token, and that exception reaches the catch as a 400.
                var usuario = lDataAccess.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                if (usuario != null)
                {
                    PRT_ImagemDTO imagem = null;
                    // A CodigoImagem of zero or less means the user has no stored image yet, so
                    // the lookup is skipped. The lookup is also filtered by client, so an id that
                    // points at another client's image yields null and a new row is created
                    // instead.
                    if(usuario.CodigoImagem > 0)
                    {
                        imagem = lDataAccess.PRT_Imagem.SingleOrDefault(s => s.Codigo == usuario.CodigoImagem && s.CodigoCliente == usuario.CodigoCliente);
                    }
                    if(imagem == null)
                    {
                        imagem = new PRT_ImagemDTO();
                    }

                    // Every field below is overwritten, so an existing row is reused in place
                    // rather than a second image being added. An invalid base64 string makes
                    // FromBase64String throw FormatException, and a missing body throws on the
                    // property access; both become a 400 before anything is saved.
                    imagem.CodigoCliente = usuario.CodigoCliente;
                    imagem.Imagem = Convert.FromBase64String(pBase64Imagem.base64);
                    // Profile pictures are stored with Rosto false and an empty
                    // ReconhecimentoFacial.
                    imagem.Rosto = false;
                    imagem.ReconhecimentoFacial = "";

                    // A Codigo above zero marks a row loaded from the database; a freshly built
                    // PRT_ImagemDTO still holds its default value and is added.
                    if (imagem.Codigo > 0)
                    { 
                        lDataAccess.PRT_Imagem.Update(imagem);
                    }
                    else
                    {
                        lDataAccess.PRT_Imagem.Add(imagem);
                    }

                    // The verb is chosen before saving. A new image still has Codigo 0 and logs
                    // Salvou, while an image loaded with Codigo 12 logs Atualizou.
                    lDataAccess.GravarLog($"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " +
                        (imagem.Codigo > 0 ? "Atualizou" : "Salvou"), "Usuario", usuario);
                    // This save has to come before the link below, which reads imagem.Codigo
                    // afterwards; that is when a new row's store-assigned key is filled in.
                    lDataAccess.SaveChanges();

                    usuario.CodigoImagem = imagem.Codigo;
                    lDataAccess.APT_Usuario.Update(usuario);
                    // The second save persists the user's link to the image.
                    lDataAccess.SaveChanges();

                    return Ok();
                }
                else
                {
                    // An unknown or blocked token gets a 401 with a message here, whereas the list
                    // endpoints below answer 204.
                    return Unauthorized("Usuario sem permissão!");
                }
            }
            catch (Exception lEx)
            {
                return BadRequest(lEx.Message);
            }
        }

        /// <summary>
        /// Se o paragrafo True, obriga o usuário estar na portaria para acionar o lacre.
        /// </summary>       
        [HttpGet]
        [Route("Parametro/RestringePerimetroAcionamento/")]
        public IActionResult ParametroRestringePerimetroAcionamento([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) { return Unauthorized(); }

            try
            {
                using DataAccess.DataAccess lDataAccess = new();
                var usuario = lDataAccess.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                if (usuario != null)
                {
                    // The client row is read by the user's CodigoCliente, and only its
                    // ValidaPerimetro flag is returned as the response body.
                    var cliente = lDataAccess.PRT_Cliente.SingleOrDefault(s => s.Codigo == usuario.CodigoCliente);
                    if (cliente != null)
                    {
                        return Ok(cliente.ValidaPerimetro);
                    }
                }

                // This is reached both when the token resolves no user and when the user's client
                // row is missing, so the caller cannot tell the two cases apart.
                return BadRequest("Não foi possivel retornar o parâmetro!");
            }
            catch (Exception lEx)
            {
                return BadRequest(lEx.Message);
            }
        }

        /// <summary>
        /// Retorna os dados do cliente do usuário.
        /// </summary>       
        [HttpGet]
        [Route("Parametro/DadosCliente/")]
        public IActionResult DadosCliente([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) { return Unauthorized(); }

            try
            {
                using DataAccess.DataAccess lDataAccess = new();
                var usuario = lDataAccess.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                if (usuario != null)
                {
                    var cliente = lDataAccess.PRT_Cliente.SingleOrDefault(s => s.Codigo == usuario.CodigoCliente);
                    if (cliente != null)
                    {
                        // The PRT_Cliente entity is returned as loaded, not as a reduced view.
                        return Ok(cliente);
                    }
                }

                return BadRequest("Não foi possivel retornar o cliente!");
            }            
            catch (Exception lEx)
            {
                return BadRequest(lEx.Message);
            }
        }

        /// <summary>
        /// Salvar ou atualizar a chave de notificação do Firebase, no banco de dados
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("RegistrarChaveNotification/")]
        public IActionResult RegistrarChaveNotification([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser,[FromHeader] String pDeviceID, [FromHeader] String pNotificationKey)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) { return Unauthorized(); }
         
            try
            {
                using (DataAccess.DataAccess lDataAccess = new DataAccess.DataAccess())
                {
                    var usuario = lDataAccess.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (usuario != null)
                    {
                        // There is one notification row per user, client and device id. Repeat
                        // calls from the same device update KeyFirebase instead of adding rows,
                        // while a new pDeviceID adds another row for the same user.
                        var userNotification = lDataAccess.APT_Usuario_Notification.SingleOrDefault(s => s.CodigoUsuario == usuario.Codigo && s.CodigoCliente == usuario.CodigoCliente && s.KeyDispositivo == pDeviceID);
                        if (userNotification == null)
                        {
                            // DataCadastro is set only here, so it keeps the time the device was
                            // first registered; later calls change only KeyFirebase.
                            userNotification = new APT_Usuario_NotificationDTO() {CodigoCliente = usuario.CodigoCliente, CodigoUsuario = usuario.Codigo, DataCadastro = DateTime.Now, KeyDispositivo = pDeviceID };
                        }

                        userNotification.KeyFirebase = pNotificationKey;
                        // A row just built above has Codigo 0 and is added; a loaded row is
                        // updated.
                        if (userNotification.Codigo <= 0)
                        {
                            lDataAccess.APT_Usuario_Notification.Add(userNotification);
                        }
                        else
                        {
                            lDataAccess.APT_Usuario_Notification.Update(userNotification);
                        }


                        // The log text is built before saving, so a first registration with Codigo
                        // 0 is logged as Salvou and a repeat registration as Atualizou.
                        lDataAccess.GravarLog($"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " +
                        (userNotification.Codigo > 0 ? "Atualizou" : "Salvou"), "Usuario", usuario);
                        lDataAccess.SaveChanges();
                        return Ok();
                    }
                    else
                    {
                        // An unknown token gets a 400 here, not the 401 used by the profile image
                        // endpoint.
                        return BadRequest("Usuário não existe!");
                    }

                   
                }
            }
            catch (Exception lEx)
            {
                return BadRequest(lEx.Message);
            }
        }

        /// <summary>
        /// Retorna a palavra chave que o morador usará para acionar o lacre. 
        /// Obs.O Inquilino e o Proprietário podem ter palavras chaves diferentes caso o cliente possua Inquilino
        /// </summary>       
        [HttpGet]
        [Route("Unidade/PalavraChave")]
        public IActionResult GetUnidadePalavraChave([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser)
        {            
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) { return Unauthorized(); }
            try
            {
                using DataAccess.DataAccess lDataAccess = new ();
                var usuario = lDataAccess.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                if (usuario != null)
                {
                    // FirstOrDefault is used rather than SingleOrDefault. If several apartment
                    // rows share the client and number, the first one returned is used instead of
                    // an exception being thrown.
                    var apartamento = lDataAccess.PRT_Apartamento.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento).FirstOrDefault();
                    if (apartamento == null)
                    {
                        return BadRequest("Apartamento não encontrado");
                    }
                    // Only the two DeltaOmega fields are sent, under the camelCase names
                    // senhaDeltaOmega and contraSenhaDeltaOmega, not the whole apartment entity.
                    var resp = new { senhaDeltaOmega = apartamento.SenhaDeltaOmega, contraSenhaDeltaOmega = apartamento.ContraSenhaDeltaOmega };
                    return Ok(resp);
                }
                else
                {
                    // An unknown or blocked token gets 204 with no body.
                    return NoContent();
                }
            }           
            catch (Exception lEx)
            {
                return BadRequest(lEx.Message);
            }
        }

        /// <summary>
        /// Retorna todas as unidades para o sindico usar na troca de senha.
        /// </summary>       
        [HttpGet]
        [Route("Unidade/ListaDeUnidades")]
        public IActionResult GetListaDeUnidade([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) { return Unauthorized(); }
            try
            {
                using DataAccess.DataAccess lDataAccess = new ();
                // Only a user whose Tipo equals SINDICO is accepted. Any other valid user falls
                // into the 204 branch, just like an unknown token.
                var usuario = lDataAccess.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false && s.Tipo.Equals("SINDICO"));
                if (usuario != null)
                {
                    // Every apartment of the síndico's client is returned as a full entity,
                    // DeltaOmega fields included. A client with no apartments gets 200 with an
                    // empty list.
                    var listaApartamentos = lDataAccess.PRT_Apartamento.Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();
                    return Ok(listaApartamentos);
                }
                else
                {
                    return NoContent();
                }
            }
            catch (Exception lEx)
            {
                return BadRequest(lEx.Message);
            }
        }

        /// <summary>
        /// Salva a senha e contra senha que o morador usará para acionar o lacre.
        /// </summary>       
        [HttpPost]
        [Route("Unidade/PalavraChave")]
        public IActionResult PUnidadePalavraChave([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser, [FromBody] ApartamentoSenhaContraSenha senha)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) { return Unauthorized(); }
            try
            {
                using DataAccess.DataAccess lDataAccess = new ();
                // There is no síndico check: any unblocked user may set the words, but only for
                // the apartment matching their own client and NumeroApartamento.
                var usuario = lDataAccess.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                if (usuario != null)
                {
                    var apartamento = lDataAccess.PRT_Apartamento.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento).FirstOrDefault();
                    if(apartamento == null)
                    {
                        return BadRequest("Apartamento não encontrado");
                    }
                    // Both values are copied from the body as given, null included. A missing body
                    // throws, and the exception is returned as a 400.
                    apartamento.ContraSenhaDeltaOmega = senha.ContraSenhaDeltaOmega;
                    apartamento.SenhaDeltaOmega = senha.SenhaDeltaOmega;
                    lDataAccess.PRT_Apartamento.Update(apartamento);
                    lDataAccess.SaveChanges();
                   
                    // The response echoes the request body, not the stored apartment.
                    return Ok(senha);
                }
                else
                {
                    return NoContent();
                }
            }
            catch (Exception lEx)
            {
                return BadRequest(lEx.Message);
            }
        }
        #region Residentes
        /// <summary>
        /// Lista de residentes da mesma unidade.
        /// </summary>
        [HttpGet]
        [Route("User/Morador/")]
        public IActionResult GetAllUserMorador([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) { return Unauthorized(); }
            try
            {
                using DataAccess.DataAccess lDataAccess = new ();
                var usuario = lDataAccess.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                if (usuario != null)
                {
                    // Residents are matched on the caller's own client and apartment; no match
                    // yields 200 with an empty list.
                    var lstMoradores = lDataAccess.PRT_Residente.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento).ToList();
                    return Ok(lstMoradores);
                }
                else
                {
                    return NoContent();
                }
            }
            catch (Exception lEx)
            {
                return BadRequest(lEx.Message);
            }

        }


        /// <summary>
        /// Lista de residentes de uma unidade do cliente (Síndico).
        /// </summary>
        [HttpGet]
        [Route("Sindico/Morador/")]
        public IActionResult GetAllSindicoMorador([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser, [FromHeader] String pUnidade )
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) { return Unauthorized(); }
            try
            {
                using DataAccess.DataAccess lDataAccess = new ();
                var usuario = lDataAccess.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false && s.Tipo.Equals("SINDICO"));
                if (usuario != null)
                {
                    // The unit comes from the pUnidade header and is filtered only within the
                    // síndico's client, so any unit of that client can be listed. An unknown unit
                    // returns an empty list.
                    var lstMoradores = lDataAccess.PRT_Residente.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == pUnidade).ToList();
                    return Ok(lstMoradores);
                }
                else
                {
                    return NoContent();
                }
            }
            catch (Exception lEx)
            {
                return BadRequest(lEx.Message);
            }

        }

        /// <summary>
        /// Lista de residentes do cliente (Síndico).
        /// </summary>
        [HttpGet]
        [Route("Sindico/MoradorTotal/")]
        public IActionResult GetAllSindicoMoradorTotal([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) { return Unauthorized(); }
            try
            {
                using DataAccess.DataAccess lDataAccess = new ();
                var usuario = lDataAccess.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false && s.Tipo.Equals("SINDICO"));
                if (usuario != null)
                {
                    // There is no unit filter, so every resident of the client comes back in one
                    // list.
                    var lstMoradores = lDataAccess.PRT_Residente.Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();
                    return Ok(lstMoradores);
                }
                else
                {
                    return NoContent();
                }
            }
            catch (Exception lEx)
            {
                return BadRequest(lEx.Message);
            }

        }
        #endregion

        #region Lista de Pessoas
        /// <summary>
        /// Lista todas as pessoas do cliente(Síndico)
        /// </summary>
        /// <param name="pTipo">RESIDENTE, FUNCIONARIO, AUTORIZADO, TODOS</param>
        [HttpGet]
        [Route("Sindico/TipoMorador/")]
        public IActionResult GetAllSindicoTipoMorador([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser, [FromHeader] String pTipo)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) { return Unauthorized(); }
            try
            {
                using DataAccess.DataAccess lDataAccess = new ();
                var usuario = lDataAccess.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false && s.Tipo.Equals("SINDICO"));
                if (usuario != null)
                {
                    // The list starts empty, so an unrecognized or null pTipo matches no case and
                    // the action returns 200 with an empty list.
                    var lstPessoas = new List<PRT_PessoaDTO>();
                    // Case labels match exactly, so a lowercase residente selects nothing.
                    switch (pTipo)
                    {
                        case "RESIDENTE":
                            // Contains is a substring match on TipoCadastro. A person whose value
                            // includes more than one of these words is listed under each of them.
                            lstPessoas = lDataAccess.PRT_Pessoa.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.TipoCadastro.Contains("RESIDENTE")).ToList();
                            break;
                        case "FUNCIONARIO":
                            lstPessoas = lDataAccess.PRT_Pessoa.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.TipoCadastro.Contains("FUNCIONARIO")).ToList();
                            break;
                        case "AUTORIZADO":
                            lstPessoas = lDataAccess.PRT_Pessoa.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.TipoCadastro.Contains("AUTORIZADO")).ToList();
                            break;
                        case "TODOS":
                            lstPessoas = lDataAccess.PRT_Pessoa.Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();
                            break;
                    }

                    return Ok(lstPessoas);
                }
                else
                {
                    return NoContent();
                }
            }
            catch (Exception lEx)
            {
                return BadRequest(lEx.Message);
            }

        }


       

        #endregion

        #region Insert and Update
      
     
        /// <summary>
        /// Salvar ou atualizar morador, o usuário é obtido através do token.
        /// </summary>
        [HttpPost]
        [HttpPut]
        [Route("User/Morador/")]
        public IActionResult SaveOrUpdateMorador([FromHeader] String pTokenAPI, [FromHeader] String pTokenUser, [FromBody] PRT_ResidenteDTO pResidente)
        {

            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal)) { return Unauthorized(); }

            // A name is required only for a new resident with Codigo 0. An update may carry an
            // empty name, which is then written as sent.
            if (pResidente.Codigo == 0 && (pResidente.Nome == null || pResidente.Nome.Trim().Length <= 0))
            {
                return BadRequest("O morador deve conter um nome!");
            }
            try
            {
                using DataAccess.DataAccess lDataAccess = new();
                var usuario = lDataAccess.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                if (usuario != null)
                {
                    // Client and apartment are taken from the caller and override whatever the
                    // body held. A resident can therefore only be created or moved within the
                    // caller's own unit.
                    pResidente.CodigoCliente = usuario.CodigoCliente;
                    pResidente.NumeroApartamento = usuario.NumeroApartamento;
                    // A Codigo above zero means an update; zero or a negative value goes to Add.
                    if (pResidente.Codigo > 0)
                    {
                        // The id must already belong to the caller's client and apartment,
                        // otherwise the action returns 401 and writes nothing. Any only tests for
                        // existence and loads no entity, so attaching pResidente does not clash
                        // with a tracked copy.
                        if (!lDataAccess.PRT_Residente.Any(w => w.Codigo == pResidente.Codigo && w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento))
                        {
                            return Unauthorized("Usuario sem permissão!");
                        }
                        // Update marks the detached entity as modified as a whole, so each mapped
                        // column is written from the body; a property the app left out is saved
                        // with its default value.
                        lDataAccess.PRT_Residente.Attach(pResidente);
                        lDataAccess.PRT_Residente.Update(pResidente);
                    }
                    else
                    {
                        lDataAccess.PRT_Residente.Add(pResidente);
                    }

                    // Codigo is read before SaveChanges, so a new resident logs Salvou and an
                    // edited one logs Atualizou.
                    lDataAccess.GravarLog($"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " +
                        (pResidente.Codigo > 0 ? "Atualizou" : "Salvou"), "Residente", pResidente);
                    lDataAccess.SaveChanges();
                    // The response is the saved entity, including any key the save assigned.
                    return Ok(pResidente);
                }
                else
                {
                    return Unauthorized("Usuario sem permissão!");
                }
            }
            catch (Exception lEx)
            {
                return BadRequest(lEx.Message);
            }
        }
        #endregion
    }
}
