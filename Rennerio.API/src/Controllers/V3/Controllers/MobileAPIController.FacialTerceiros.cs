/*
 * Provides mobile endpoints that push a person's validated face image to access-control readers,
 * and that register third parties and their virtual-key invites. Each endpoint compares the
 * pTokenAPI header with Tokeb and returns 401 on a mismatch, then opens its own DataAccess context
 * in a using block for that request. SincronizarFacial loads the client, person and image, fills
 * in missing image bytes from _imagensService, and hands the work to
 * SincronizaFacial.SincronizaFacialMobileV2. The two private helpers send an INSERT or DELETE to
 * each device by vendor: one covers the devices on a route and collects result objects, the other
 * covers every device of the client and builds a text report. CadastrarTerceiro creates the third
 * party when it is absent, makes sure an image row is linked to it, and then stores the uploaded
 * photo.
 */
using Rennerio.API.Classes.Auxiliares;
using Rennerio.API.Classes.Auxiliares.EnvioFacial.Conexoes;
using Rennerio.Web.API.Classes.Auxiliares.Mobile;
using Rennerio.API.DataAccess;
using Rennerio.API.Negocios;
using Rennerio.Classes;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Net.Http.Headers;
using Swashbuckle.AspNetCore.SwaggerGen;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Serialization;
using ZXing;
using ZXing.Common;
using System.Web;
using ZXing.Rendering;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        /// <summary>
        /// EndPoint que sincroniza a facial no mobile
        /// </summary>

        #region SincronizarFacial
        [HttpPost]
        [Route("SincronizarFacial")]
        public async Task<ActionResult> SincronizarFacial(
            [FromHeader] string pTokenAPI,
            [FromHeader] string pTokenUser,
            [FromHeader] string pCodPessoa,
            [FromHeader] string pCodCliente,
            [FromHeader] string action,
            [FromHeader] string pTipoReferencia)
        {
             // The token check sits outside the try, so a mismatch returns 401 before any
             // conversion or database access.
             if (pTokenAPI != Tokeb)
            {
                return Unauthorized();
            }

            try
            {
                // A non-numeric header makes Convert.ToInt32 throw FormatException, which the
                // catch turns into a 400 with the exception message; a missing header (null)
                // converts to 0.
                int codPessoa = Convert.ToInt32(pCodPessoa);
                int codCliente = Convert.ToInt32(pCodCliente);

                using (var db = new DataAccess.DataAccess())
                {
                    // SingleOrDefault throws if more than one unblocked user shares the token,
                    // which ends in the catch; no match gives null, and that value is passed to
                    // the sync routine as it is.
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    var cliente = db.PRT_Cliente.FirstOrDefault(w => w.Codigo == codCliente);
                    if (cliente == null)
                    {
                        return BadRequest("Cliente não encontrado!");
                    }
                    if (cliente.UtilizaMobileFacial == false)
                    {
                        return BadRequest("O Cliente não utiliza facial mobile!");
                    }

                    // The person is matched on client, external reference code and reference type
                    // together, so the same pCodPessoa can resolve to different people under
                    // different pTipoReferencia values.
                    var pessoa = db.PRT_Pessoa.FirstOrDefault(w => w.CodigoCliente == codCliente && w.CodigoReferencia == codPessoa && w.TipoReferencia == pTipoReferencia);
                    if (pessoa != null)
                    {
                        // Only a person with a linked image (code above zero) that has passed
                        // facial validation is synced; every other case falls through to the "Foto
                        // não encontrada ou não validada!" response.
                        if (pessoa.CodigoImagem > 0 && pessoa.ValidadoFacial == true)
                        {
                            var imgDTO = db.PRT_Imagem.FirstOrDefault(w => w.Codigo == pessoa.CodigoImagem);
                            if (imgDTO != null)
                            {
                                // When the row holds no bytes, the image service is asked for a
                                // base64 image by the row's code and the result is decoded in
                                // memory only; a null or empty reply leaves the image without
                                // bytes, and invalid base64 throws FormatException into the catch.
                                if (imgDTO.Imagem == null || imgDTO?.Imagem?.Length <= 0)
                                {
                                    var imagemBase = await _imagensService.GetBaseImageByIdBaseAsync(imgDTO.Codigo);
                                    var plugReturn = imagemBase;
                                    if (!string.IsNullOrEmpty(plugReturn))
                                    {
                                        imgDTO.Imagem = Convert.FromBase64String(plugReturn);
                                    }
                                }
                            }

                            // imgDTO is passed even when the image lookup returned null; the
                            // routine returns a pair of a sync result and an error string.
                            var resultado = Rennerio.API.Classes.Auxiliares.EnvioFacial.SincronizaFacial.SincronizaFacialMobileV2(usuario, action, codCliente, db, pessoa, imgDTO);
                            var sincronia = resultado.Item1;
                            string erro = resultado.Item2;
                            // The error string alone decides between 400 and 200, and the sync
                            // result from Item1 is included in both responses.
                            if (erro != null)
                            {
                                return BadRequest(new
                                {
                                    retorno = "Erro ao sincronizar facial",
                                    erro = erro,
                                    sincronia = sincronia
                                });
                            }
                            else
                            {
                                return Ok(new { retorno = "Sucesso ao sincronizar facial", sincronia = sincronia });
                            }
                        }
                        return BadRequest("Foto não encontrada ou não validada!");
                    }
                    return BadRequest("Pessoa não encontrada");
                }
            }
            catch (Exception ex)
            {
                // Any exception from conversion, the database, the image service or the sync
                // becomes a 400 carrying only the message text.
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Limits the sync to devices associated with the client's universal route whose NumeroRota
        /// is 66. It sorts those devices into four per-vendor lists, then runs the action on each
        /// one and collects result objects. If the route is missing, or the action matches no
        /// branch, the returned list is empty.
        /// </summary>
        private static List<RespSincronizaFacial> SincronizaFacialMobile(string action, int codCliente, DataAccess.DataAccess db, PRT_PessoaDTO pessoa, PRT_ImagemDTO imgDTO)
        {
            RespSincronizaFacial respClass = new RespSincronizaFacial();
            respClass.Sucesso = false;//Como sucesso default, ira ser falso

            try
            {
                var rotaMobile = db.PRO_RotaUniversal.Where(w => w.CodigoCliente == codCliente && w.NumeroRota == 66).FirstOrDefault();
                List<RespSincronizaFacial> listaResp = new();
                if (rotaMobile != null)
                {
                    var Equipamentos = db.PRO_AssociaRotaEquipamento.Where(w => w.CodigoCliente == codCliente && w.CodigoRota == rotaMobile.Codigo).ToList();
                    List<PRO_ControlID_FacialDTO> modeloControlID = new List<PRO_ControlID_FacialDTO>();
                    List<PRO_Intelbras_FacialDTO> modeloIntelbras = new List<PRO_Intelbras_FacialDTO>();
                    List<PRO_Hikvision_FacialDTO> modeloHikVision = new List<PRO_Hikvision_FacialDTO>();
                    List<PRO_Int_PorteiroDTO> modeloIntelbrasPorteiro = new List<PRO_Int_PorteiroDTO>();

                    // TipoEquipamento is compared with exact strings, so any other device type is
                    // skipped without an entry.
                    foreach (var equip in Equipamentos)
                    {
                        switch (equip.TipoEquipamento)
                        {
                            case "Control ID - Leitor Facial":
                                var controlEquip = db.PRO_ControlID_Facial.Where(w => w.CodigoCliente == codCliente && w.Codigo == equip.CodigoEquipamento).FirstOrDefault();
                                modeloControlID.Add(controlEquip);
                                break;
                            case "INTELBRAS - Leitor Facial":
                                var itelEquip = db.PRO_Intelbras_Facial.Where(w => w.CodigoCliente == codCliente && w.Codigo == equip.CodigoEquipamento).FirstOrDefault();
                                modeloIntelbras.Add(itelEquip);
                                break;
                            case "HIKVISION - Leitor Facial":
                                var hikEquip = db.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == codCliente && w.Codigo == equip.CodigoEquipamento).FirstOrDefault();
                                modeloHikVision.Add(hikEquip);
                                break;
                            case "INTELBRAS - Porteiro":
                                var itelPorteiro = db.PRO_Int_Porteiro.Where(w => w.CodigoCliente == codCliente && w.Codigo == equip.CodigoEquipamento).FirstOrDefault();
                                modeloIntelbrasPorteiro.Add(itelPorteiro);
                                break;
                        }
                    }
                    if (modeloIntelbras.Count > 0)
                    {
                        foreach (var modelo in modeloIntelbras)
                        {
                            // A new connection object is created for each device, and the using
                            // declaration disposes it at the end of that iteration.
                            using var conexaoInt = new csConexaoIntelbrasFacial();
                            // The action is compared case-sensitively, so only "INSERT" and
                            // "DELETE" do anything; the last EnviarFace argument is false for an
                            // insert and true for a removal.
                            if (action == "INSERT")
                            {
                                listaResp.Add(conexaoInt.EnviarFace(modelo, pessoa, imgDTO, false));
                            }
                            else if (action == "DELETE")
                            {
                                listaResp.Add(conexaoInt.EnviarFace(modelo, pessoa, imgDTO, true));
                            }
                        }
                    }
                    if (modeloControlID.Count > 0)
                    {
                        foreach (var modelo in modeloControlID)
                        {
                            using var conexaoControl = new csConexaoControlIDFacial(modelo, imgDTO);
                            if (action == "INSERT")
                            {
                                listaResp.Add(conexaoControl.CriarUsuario(pessoa));
                            }
                            else if (action == "DELETE")
                            {
                                // Excluir reports only a bool, so the result object is built here:
                                // Sucesso true with "200 OK" on success, or false with "Erro" on
                                // failure.
                                var respControl = new RespSincronizaFacial()
                                {
                                    DescricaoEquip = modelo.Descricao,
                                    CodigoEquip = modelo.Codigo,
                                    Sucesso = false
                                };
                                if (!conexaoControl.Excluir(pessoa.CodigoPessoa))
                                {
                                    respControl.RespostaEquip = "Erro";
                                    listaResp.Add(respControl);
                                }
                                else
                                {
                                    respControl.Sucesso = true;
                                    respControl.RespostaEquip = "200 OK";
                                    listaResp.Add(respControl); ;
                                }
                            }
                        }
                    }
                    if (modeloHikVision.Count > 0)
                    {
                        foreach (var modelo in modeloHikVision)
                        {
                            // Hikvision devices receive the person with validity from now until
                            // twenty years ahead; the values returned by EnviarPessoa and
                            // DeletarPessoa are not added, so these devices contribute no entry to
                            // the list.
                            using var conexaoHIK = new csConexaoHikVisionFacial(modelo);
                            if (action == "INSERT")
                            {
                                conexaoHIK.EnviarPessoa(pessoa, DateTime.Now, DateTime.Now.AddYears(20), "");
                            }
                            else if (action == "DELETE")
                            {
                                conexaoHIK.DeletarPessoa(pessoa);
                            }

                        }
                    }
                    // Intelbras intercoms are handled only on INSERT through EnviarFacialXPE, and
                    // their results are not added to the list either.
                    if (modeloIntelbrasPorteiro.Count > 0)
                    {
                        foreach (var modelo in modeloIntelbrasPorteiro)
                        {
                            using var conexaoInt = new csConexaoIntelbrasFacial();
                            if (action == "INSERT")
                            {
                                conexaoInt.EnviarFacialXPE(modelo, pessoa, imgDTO);
                            }
                        }
                    }


                }
                respClass.RespostaEquip = "O clinte não possui a Rota MobileFacial";
                return listaResp;
            }
            catch (Exception)
            {
                // The bare throw rethrows the exception with its original stack, so the caller
                // sees the device or database error unchanged.
                throw;
            }


        }

        /// <summary>
        /// Unlike the route-based variant, this helper takes every device of the client from each
        /// vendor table, and only intercoms of model "XPE 3200". For each device it appends a line
        /// "Descricao - result" to resp and returns the accumulated text. Example: resp "" with one
        /// Control ID device "Portaria" whose Excluir returns true on DELETE gives "Portaria -
        /// True\n".
        /// </summary>
        private static string SincronizaFacial(string action, string resp, int codCliente, DataAccess.DataAccess db, PRT_PessoaDTO pessoa, PRT_ImagemDTO imgDTO)
        {
            var intelbrasList = db.PRO_Intelbras_Facial.Where(w => w.CodigoCliente == codCliente).ToList();
            var controlIDList = db.PRO_ControlID_Facial.Where(w => w.CodigoCliente == codCliente).ToList();
            var hikVisionList = db.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == codCliente).ToList();
            var intelbrasPorteiroList = db.PRO_Int_Porteiro.Where(w => w.CodigoCliente == codCliente && w.Modelo == "XPE 3200").ToList();

            if (intelbrasList.Count > 0)
            {
                foreach (var modelo in intelbrasList)
                {
                    using var conexaoInt = new csConexaoIntelbrasFacial();
                    if (action == "INSERT")
                    {
                        // When the call returns null, ?.ToString() yields null, and concatenation
                        // treats that as empty, so the line reads "Descricao - \n".
                        resp += modelo.Descricao + " - " + (conexaoInt.EnviarFace(modelo, pessoa, imgDTO, false))?.ToString() + "\n";
                    }
                    else if (action == "DELETE")
                    {
                        resp += modelo.Descricao + " - " + (conexaoInt.EnviarFace(modelo, pessoa, imgDTO, true))?.ToString() + "\n";
                    }
                }
            }
            if (controlIDList.Count > 0)
            {
                foreach (var modelo in controlIDList)
                {
                    using var conexaoControl = new csConexaoControlIDFacial(modelo, imgDTO);
                    if (action == "INSERT")
                    {
                        resp += modelo.Descricao + " - " + (conexaoControl.CriarUsuario(pessoa))?.ToString() + "\n";
                    }
                    else if (action == "DELETE")
                    {
                        resp += modelo.Descricao + " - " + conexaoControl.Excluir(pessoa.CodigoPessoa).ToString() + "\n";
                    }
                }
            }
            if (hikVisionList.Count > 0)
            {
                foreach (var modelo in hikVisionList)
                {
                    using var conexaoHIK = new csConexaoHikVisionFacial(modelo);
                    if (action == "INSERT")
                    {
                        resp += modelo.Descricao + " - " + conexaoHIK.EnviarPessoa(pessoa, DateTime.Now, DateTime.Now.AddYears(20), "")?.ToString() + "\n";
                    }
                    else if (action == "DELETE")
                    {
                        resp += modelo.Descricao + " - " + conexaoHIK.DeletarPessoa(pessoa)?.ToString() + "\n";
                    }

                }
            }
            // Intercoms are only written on INSERT; a DELETE adds no line for them.
            if (intelbrasPorteiroList.Count > 0)
            {
                foreach (var modelo in intelbrasPorteiroList)
                {
                    using var conexaoInt = new csConexaoIntelbrasFacial();
                    if (action == "INSERT")
                    {
                        resp += modelo.Descricao + " - " + (conexaoInt.EnviarFacialXPE(modelo, pessoa, imgDTO))?.ToString() + "\n";
                    }

                }
            }
            return resp;
        }
        #endregion

        #region RetornaCodigoTerceiro
        /// <summary>
        /// Looks up a third party by exact document match and returns its CodigoTerceiro with 200,
        /// or a 400 when none exists; exceptions are rethrown to the pipeline.
        /// </summary>
        [HttpGet]
        [Route("User/RetornaTerceiro/Documento")]
        public ActionResult RetornarTerceiro(
            [FromHeader] string pTokenAPI,
            [FromHeader] string pDocumento)
        {
            try
            {
                // Here the token check sits inside the try, but an Unauthorized result is returned
                // normally and never reaches the catch.
                if (pTokenAPI != Tokeb)
                {
                    return Unauthorized();
                }
                using (var db = new DataAccess.DataAccess())
                {
                    // If several rows share the document, FirstOrDefault returns whichever row the
                    // query yields first.
                    var terceiro = db.PRT_Terceiro.Where(w => w.Documento == pDocumento).FirstOrDefault();
                    if (terceiro != null)
                    {
                        return Ok(terceiro.CodigoTerceiro);
                    }
                    return BadRequest("Terceiro nao encontrado");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region CadastrarTerceiro
        /// <summary>
        /// Registers a third party by document if needed, ensures it has a linked image row with
        /// facial flags reset, optionally stores the photo, and returns CodigoTerceiro.
        /// </summary>
        [HttpPost]
        [Route("User/CadastrarTerceiro")]
        public async Task<IActionResult> CadastrarTerceiro(
            [FromHeader] string pTokenAPI,
            [FromBody] Classes.Auxiliares.ConviteTerceiro pTerceiro)
        {
            try
            {
                if (pTokenAPI != Tokeb)
                {
                    return Unauthorized();
                }
                using (var db = new DataAccess.DataAccess())
                {
                    // SingleOrDefault throws when more than one third party has the same document,
                    // and the catch rethrows that exception.
                    var terceiro = db.PRT_Terceiro.Where(w => w.Documento == pTerceiro.Documento).SingleOrDefault();
                    if(terceiro == null)
                    {
                        // After SalvarTerceiroConvite the row is queried again by the same
                        // document so that the stored record, including CodigoTerceiro and
                        // CodigoImagem, is used below.
                        SalvarTerceiroConvite(pTerceiro);
                        terceiro = db.PRT_Terceiro.Where(w => w.Documento == pTerceiro.Documento).SingleOrDefault();
                    }
                    PRT_ImagemDTO imagem = null;
                    // Only a positive CodigoImagem triggers a lookup; a zero link, or a code with
                    // no matching row, gets a fresh PRT_ImagemDTO.
                    if(terceiro.CodigoImagem > 0)
                    {
                        imagem = db.PRT_Imagem.SingleOrDefault(s => s.Codigo == terceiro.CodigoImagem);
                    }
                    if (imagem == null)
                    {
                        imagem = new PRT_ImagemDTO();
                    }
                    // Rosto and ReconhecimentoFacial are reset on every call, for existing and new
                    // images alike.
                    imagem.Rosto = false;
                    imagem.ReconhecimentoFacial = "";
                    // A positive Codigo marks an image that is already stored, so it is updated;
                    // otherwise it is inserted.
                    if(imagem.Codigo > 0)
                    {
                        db.PRT_Imagem.Update(imagem);
                        db.SaveChanges();
                    }
                    else
                    {
                        //insert;
                        db.PRT_Imagem.Add(imagem);
                        // The insert is saved before the link is set, so terceiro.CodigoImagem
                        // receives the Codigo value left on the entity after saving; the second
                        // SaveChanges stores that link.
                        db.SaveChanges();
                        if(terceiro != null)
                        {
                            terceiro.CodigoImagem = imagem.Codigo;
                            db.PRT_Terceiro.Update(terceiro);
                        }
                        db.SaveChanges();
                    }
                    // The photo is written only when base64 text is supplied; invalid base64
                    // throws FormatException into the rethrowing catch, after the image row has
                    // already been saved.
                    if (!String.IsNullOrEmpty(pTerceiro.Imagem))
                    {
                        await _imagensService.SalvarArquivo(Convert.FromBase64String(pTerceiro.Imagem), imagem, null, false);
                    }
                    
                    return Ok(terceiro.CodigoTerceiro);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region ValidarAutorizacaoTerceiro
        /// <summary>
        /// Treats the existence of a virtual-key invite for the third party as authorization: it
        /// returns the invite with 200, or "Nao autorizado" with 400. Any exception, including
        /// SingleOrDefault meeting duplicate invites, becomes a bare 400.
        /// </summary>
        [HttpGet]
        [Route("User/ValidarAutorizacaoTerceiro")]
        public IActionResult ValidarCadstroTerceiro(
            [FromHeader] string pTokenAPI,
            [FromHeader] int pCodigoTerceiro)
        {
            try
            {
                if (pTokenAPI != Tokeb)
                {
                    return Unauthorized();
                }
                using (var db = new DataAccess.DataAccess())
                {
                    var convite = db.PRT_ConviteChaveVirtual.Where(w => w.CodigoTerceiro == pCodigoTerceiro).SingleOrDefault();
                    if (convite != null)
                    {
                        return Ok(convite);
                    }
                    return BadRequest("Nao autorizado");
                }
            }
            catch (Exception)
            {
                return BadRequest();
            }
        }
        #endregion

        #region CadastraConviteChaveVirtual
        /// <summary>
        /// Keeps at most one invite per third party: it inserts one only when none exists, copying
        /// CodigoConvite, CodigoTerceiro and Aprovado and stamping DataCadastro with local server
        /// time. It returns the CodigoConvite sent in the request, a 400 "Convite ja cadastrado"
        /// when an invite is already there, and a bare 400 on any exception.
        /// </summary>
        [HttpPost]
        [Route("User/CadastraConviteChaveVirtual")]
        public IActionResult cadastraConviteChaveVirtual(
            [FromHeader] string pTokenAPI,
            [FromBody] Classes.Auxiliares.ConviteChaveVirtual convite)
        {
            try
            {
                if (pTokenAPI != Tokeb)
                {
                    return Unauthorized();
                }
                using (var db = new DataAccess.DataAccess())
                {
                    var conDB = db.PRT_ConviteChaveVirtual.Where(w => w.CodigoTerceiro == convite.CodigoTerceiro).SingleOrDefault();
                    if (conDB == null)
                    {
                        conDB = new PRT_ConviteChaveVirtualDTO();
                        conDB.CodigoConvite = convite.CodigoConvite;
                        conDB.CodigoTerceiro = convite.CodigoTerceiro;
                        conDB.Aprovado = convite.Aprovado;
                        conDB.DataCadastro = DateTime.Now;
                        db.PRT_ConviteChaveVirtual.Add(conDB);
                        db.SaveChanges();
                        return Ok(conDB.CodigoConvite);
                    }
                    return BadRequest("Convite ja cadastrado");

                }
            }
            catch (Exception)
            {
                return BadRequest();
            }
        }
        #endregion

        #region RetornaChaveVirtual

        /// <summary>
        /// Returns the whole virtual-key entity for the given code with 200, or 404 "Chave não
        /// encontrada" when none matches; exceptions are rethrown to the pipeline.
        /// </summary>
        [HttpGet]
        [Route("User/RetornaChaveVirtual")]
        public ActionResult RetornaChaveVirtual(
            [FromHeader] string pTokenAPI,
            [FromHeader] int pCodigoChave)
        {
            try
            {
                if (pTokenAPI != Tokeb)
                {
                    return Unauthorized();
                }
                using(var db = new DataAccess.DataAccess())
                {
                    var ch = db.PRT_ChaveVirtual.Where(w => w.Codigo == pCodigoChave).FirstOrDefault();
                    if(ch != null)
                    {
                        return Ok(ch);
                    }
                    return NotFound("Chave não encontrada");
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
