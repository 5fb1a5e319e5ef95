/*
 * Handles HTTP endpoints of the mobile API for visitor face records, common-area guidance text and
 * package (encomenda) handling by the caretaker or manager. Every action first compares the
 * pTokenAPI header ordinally with Tokeb and returns 401 on mismatch before touching the database.
 * Each action then opens its own DataAccess context in a using block, and most look up the caller
 * in APT_Usuario by pTokenUser so that every query is limited to that user's CodigoCliente. Image
 * rows in PRT_Imagem are saved before their bytes are written through _imagensService, and the new
 * image Codigo is then linked back to the owning person or package.
 */
using System;
using System.Globalization;
using System.Linq;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Rennerio.API.Framework;
using Rennerio.Web.API.Classes.Auxiliares.Mobile;
using Rennerio.Classes;
using Microsoft.Extensions.Configuration;
using System.Threading.Tasks;
using Rennerio.API.Classes.Auxiliares;
using Rennerio.API.DataAccess;
using Rennerio.API.Classes.Auxiliares.EnvioFacial.Conexoes;
using static Rennerio.API.Classes.Auxiliares.EnvioFacial.SincronizaFacial;
using Rennerio.API.Classes.Auxiliares.EnvioFacial;
using Rennerio.API.Negocios;
using System.Net.Http.Headers;
using Microsoft.AspNetCore.WebUtilities;
using Rennerio.API.Framework.Push;
using Rennerio.Classes;


namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {

        #region Cadastro de Visitante pelo Acesso
        [HttpPost]
        [Route("User/CadastrarVisitante")]
        public async Task<IActionResult> CadastrarVisitante([FromHeader] string pTokenAPI,[FromHeader] string pTokenChave, [FromBody] string pImagem)
        {
            // Unlike the other actions here, the catch below rethrows, so any failure (bad hex
            // key, bad Base64, several matching rows) reaches the ASP.NET Core pipeline instead of
            // becoming a BadRequest with the message.
            try
            {

                if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
                {
                    return Unauthorized();
                }

                // The virtual key arrives as hexadecimal text, e.g. "1A" parses to 26 and
                // "FFFFFFFF" to -1. Non-hex text throws FormatException, and more than eight
                // significant hex digits throw OverflowException.
                int codigoChave = int.Parse(pTokenChave, NumberStyles.HexNumber);

                using (DataAccess.DataAccess db = new DataAccess.DataAccess()) 
                {
                    // SingleOrDefault throws if more than one key shares this Codigo, so the code
                    // relies on Codigo being unique in PRT_ChaveVirtual.
                    var chave = db.PRT_ChaveVirtual.SingleOrDefault(w => w.Codigo == codigoChave);

                    if (chave != null)
                    {
                        // The person is matched by key, client and a TipoReferencia that contains
                        // "FACIAL VISITANTE" as a substring. SingleOrDefault throws if two such
                        // people exist.
                        var pessoa = db.PRT_Pessoa.Where(w => w.CodigoReferencia == chave.Codigo && w.CodigoCliente == chave.CodigoCliente &&
                                                                                    w.TipoReferencia.Contains("FACIAL VISITANTE")).SingleOrDefault();

                        if (pessoa == null)
                        {
                            // When no visitor person exists yet, SalvarPessoa creates one and the
                            // same query is run again so this context sees the new row before the
                            // image is attached to it.
                            SalvarPessoa(codigoChave, "VISITANTE", "CADASTRO");
                            pessoa = db.PRT_Pessoa.Where(w => w.CodigoReferencia == chave.Codigo && w.CodigoCliente == chave.CodigoCliente &&
                                                                                    w.TipoReferencia.Contains("FACIAL VISITANTE")).SingleOrDefault();
                        }

                        // An existing image row is reused only when the person already points to
                        // one of the same client; otherwise a new row is prepared.
                        PRT_ImagemDTO imgDTO = null;
                        if (pessoa.CodigoImagem > 0)
                        {
                            imgDTO = db.PRT_Imagem.SingleOrDefault(s => s.Codigo == pessoa.CodigoImagem && s.CodigoCliente == pessoa.CodigoCliente);
                        }

                        if (imgDTO == null)
                        {
                            imgDTO = new PRT_ImagemDTO();
                        }

                        // In both cases the image is reset to a non-face record with an empty
                        // recognition value before the new picture is stored.
                        imgDTO.CodigoCliente = pessoa.CodigoCliente;
                        imgDTO.Rosto = false;
                        imgDTO.ReconhecimentoFacial = "";

                        // A positive Codigo means the row already exists in PRT_Imagem and only
                        // needs an update, so the person link stays as it is.
                        if (imgDTO.Codigo > 0)
                        {
                            db.PRT_Imagem.Update(imgDTO);
                            db.SaveChanges();
                        }
                        else
                        {
                            db.PRT_Imagem.Add(imgDTO);
                            // This save must happen before the person is updated, because
                            // pessoa.CodigoImagem is copied from imgDTO.Codigo right after it.
                            db.SaveChanges();

                            if (pessoa != null)
                            {
                                pessoa.CodigoImagem = imgDTO.Codigo;
                                db.PRT_Pessoa.Update(pessoa);
                            }

                            // The log entry carries the person object and is followed by a single
                            // SaveChanges, which also stores the person's new CodigoImagem.
                            db.GravarLog($"Cliente: {chave.CodigoCliente} Unidade: {chave.NumeroApartamento}  Usuario: {"ChaveVirtual"} - " + (chave.Codigo > 0 ? "Atualizou" : "Salvou"), "FacialVisitante", pessoa);
                            db.SaveChanges();
                        }


                        // The picture is optional: with an empty body only the image row and
                        // person link are written. A non-Base64 string throws FormatException.
                        if (!string.IsNullOrEmpty(pImagem))
                        {
                            await _imagensService.SalvarArquivo(Convert.FromBase64String(pImagem), imgDTO, null, false);

                        }

                        // On success the caller receives the CodigoPessoa of the found or newly
                        // created visitor.
                        return Ok(pessoa.CodigoPessoa);

                    }
                    else
                    {
                        // An unknown virtual key gives 400 with no body.
                        return BadRequest();
                    }
                }
                

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Sincronizar Facial Visitante
        [HttpPost]
        [Route("SincronizarFacialVisitante")]
        public async Task<ActionResult> SincronizarFacialVisitante([FromHeader] string pTokenAPI, [FromHeader] string pCodChave, [FromHeader] string pCodCliente, [FromHeader] string action, [FromHeader] string pTipoReferencia, [FromBody] Classes.Auxiliares.EnvioFacial.FaceRequest pFace)
        {
            // The token check sits outside the try, so a mismatch returns 401 without any parsing.
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                // Convert.ToInt32 turns a missing (null) header into 0 and throws FormatException
                // on non-numeric text. That exception is caught below and returned as
                // BadRequest(e.Message).
                int codChave = Convert.ToInt32(pCodChave);
                int codCliente = Convert.ToInt32(pCodCliente);

                byte[] img = null;
                // The face is required: a null or empty Face skips all work and ends in the plain
                // BadRequest at the bottom. A null pFace body throws here and is reported through
                // the catch.
                if (pFace.Face != null && pFace.Face.Length > 0)
                {
                    img = Convert.FromBase64String(pFace.Face);
                }

                if (img != null)
                {
                    using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                    {

                        // Unlike CadastrarVisitante, the key is matched by Codigo alone, and
                        // FirstOrDefault takes the first row without checking uniqueness.
                        var chave = db.PRT_ChaveVirtual.Where(w => w.Codigo == codChave).FirstOrDefault();

                        if (chave != null)
                        {
                            PRT_ImagemDTO imgDTO = new PRT_ImagemDTO();

                            // Here TipoReferencia must equal pTipoReferencia exactly, and the
                            // client comes from the pCodCliente header rather than from the key.
                            var pessoa = db.PRT_Pessoa.Where(w => w.CodigoCliente == codCliente && w.CodigoReferencia == chave.Codigo && w.TipoReferencia == pTipoReferencia).FirstOrDefault();

                            if (pessoa != null)
                            {
                                // A person who already has an image gets its bytes replaced in
                                // place, keeping the same Codigo and flags.
                                if (pessoa.CodigoImagem > 0)
                                {
                                    imgDTO = db.PRT_Imagem.Where(w => w.Codigo == pessoa.CodigoImagem).FirstOrDefault();

                                    if (imgDTO != null)
                                    {
                                        if (img.Length > 0)
                                        {
                                            imgDTO.Imagem = img;
                                            db.PRT_Imagem.Update(imgDTO);
                                            db.SaveChanges();
                                        }
                                    }
                                }
                                else
                                {
                                    // A person without an image gets a new face row (Rosto =
                                    // true). After saving, that row's Codigo is linked to the
                                    // person and the person is marked as validated for facial
                                    // recognition.
                                    imgDTO = new PRT_ImagemDTO()
                                    {
                                        CodigoCliente = pessoa.CodigoCliente,
                                        Imagem = img,
                                        Rosto = true,
                                    };
                                    db.PRT_Imagem.Add(imgDTO);
                                    db.SaveChanges();

                                    pessoa.CodigoImagem = imgDTO.Codigo;
                                    pessoa.ValidadoFacial = true;
                                    db.PRT_Pessoa.Update(pessoa);
                                    db.SaveChanges();
                                }

                            }

                            // Synchronisation runs only when the image has a positive Codigo, i.e.
                            // it was loaded from or saved to PRT_Imagem above. Otherwise the
                            // request falls through to the BadRequest below.
                            if (imgDTO.Codigo > 0)
                            {
                                // SincronizaFacialVisitante returns a pair. A non-null error
                                // becomes a 400 whose body carries the message, the error and the
                                // partial result, so the caller can see which part failed.
                                var (sincFacial, errSincFacial) = Classes.Auxiliares.EnvioFacial.SincronizaFacial.SincronizaFacialVisitante(action, codCliente, db, pessoa, imgDTO);
                                if (errSincFacial != null)
                                {
                                    return BadRequest(new
                                    {
                                        message = "Erro ao sincronizar facial",
                                        error = errSincFacial,
                                        data = sincFacial,
                                    });
                                }

                                return Ok();
                            }

                        }
                    }
                }

                return BadRequest();
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
            

        }

        /// <summary>
        /// Pushes or removes the visitor on every facial device registered for the client and
        /// returns resp with one "Descricao - result" line appended per device contacted. For
        /// example, starting from "" with one Intelbras device "Portaria" and action "INSERT", the
        /// result is "Portaria - " plus that device's reply and a newline. Any action other than
        /// "INSERT" or "DELETE" contacts no device and returns resp unchanged.
        /// </summary>
        private static string EnviarFaciais(string action, string resp, int codCliente, DataAccess.DataAccess db, PRT_PessoaDTO pessoa, PRT_ChaveVirtualDTO chave, PRT_ImagemDTO imgDTO)
        {
            var intelbrasFaciais = db.PRO_Intelbras_Facial.Where(w => w.CodigoCliente == codCliente).ToList();
            var controlIDFaciais = db.PRO_ControlID_Facial.Where(w => w.CodigoCliente == codCliente).ToList();
            var hikVisionFaciais = db.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == codCliente).ToList();
            // Intelbras door stations are included only when their Modelo is exactly "XPE 3200".
            var intelbrasPorteiroFacial = db.PRO_Int_Porteiro.Where(w => w.CodigoCliente == codCliente && w.Modelo == "XPE 3200").ToList();

            if (intelbrasFaciais.Count > 0)
            {
                foreach (var itemIntelbras in intelbrasFaciais)
                {
                    // Each device gets its own connection object, disposed by the using block
                    // after its single call.
                    using (csConexaoIntelbrasFacial bsc = new csConexaoIntelbrasFacial())
                    {
                        if (action == "INSERT")
                        {
                            // Inserts pass the key's HoraInicial and HoraFinal so the device
                            // limits the visitor to that time window. Deletes on Intelbras go
                            // through EnviarFace with true instead of a separate delete call.
                            resp += itemIntelbras.Descricao + " - " + bsc.EnviarFaceVisitante(itemIntelbras, pessoa,imgDTO,false,chave.HoraInicial,chave.HoraFinal) + "\n";
                        }
                        else if (action == "DELETE")
                        {
                            resp += itemIntelbras.Descricao + " - " + bsc.EnviarFace(itemIntelbras, pessoa, imgDTO, true) + "\n";
                            
                        }
                    }
                }
            }
            if (controlIDFaciais.Count > 0)
            {
                foreach (var itemControlID in controlIDFaciais)
                {

                    using (csConexaoControlIDFacial c = new csConexaoControlIDFacial(itemControlID,imgDTO))
                    {
                        if (action == "INSERT")
                        {
                            resp += itemControlID.Descricao + " - " + c.CriarUsuarioVisitante(pessoa,chave.HoraInicial,chave.HoraFinal) + "\n";

                        }
                        else if (action == "DELETE")
                        {
                            // ControlID removal is keyed by CodigoPessoa, so it relies on the
                            // person having been created on the device under that code.
                            resp += itemControlID.Descricao + " - " + c.Excluir(pessoa.CodigoPessoa) + "\n";
                        }
                    }
                }
            }
            if (hikVisionFaciais.Count > 0)
            {
                foreach (var itemHkVision in hikVisionFaciais)
                {
                    using (csConexaoHikVisionFacial HK = new csConexaoHikVisionFacial(itemHkVision))
                    {
                        if (action == "INSERT")
                        {
                            // The HikVision insert also receives the key's time window, with an
                            // empty string as the last argument.
                            resp += itemHkVision.Descricao + " - " + HK.EnviarPessoa(pessoa, chave.HoraInicial, chave.HoraFinal, "") + "\n";
                        }
                        else if (action == "DELETE")
                        {
                            resp += itemHkVision.Descricao + " - " + HK.DeletarPessoa(pessoa) + "\n";
                        }
                    }
                }
            }
            if (intelbrasPorteiroFacial.Count > 0)
            {
                foreach (var itemPorteiro in intelbrasPorteiroFacial)
                {
                    // Door stations handle only "INSERT"; for "DELETE" a connection is opened but
                    // nothing is sent and no line is added to resp.
                    using (csConexaoIntelbrasFacial itXPE = new csConexaoIntelbrasFacial())
                    {
                        if (action == "INSERT")
                        {
                            resp += itemPorteiro.Descricao + " - " + itXPE.EnviarFacialXPE(itemPorteiro, pessoa, imgDTO) + "\n";
                        }
                    }
                }
            }

            return resp;
        }
        #endregion

        #region AREA COMUM
        [HttpPut]
        [Route("AreaComum/Orientacoes/{pCodigoArea}/")]
        public IActionResult PutAreaComumOrientacoes([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, int pCodigoArea, [FromBody] string pOrientacoes)
        {
            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // Only an unblocked user whose Tipo is "SINDICO" may edit. Bloqueado != true
                    // also lets a null Bloqueado through.
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado != true && s.Tipo.Equals("SINDICO"));

                    if (usuario != null)
                    {
                        // The area is looked up within the user's own client, so a Codigo from
                        // another client gives the "not found" reply.
                        var data = db.APT_AreaComum.SingleOrDefault(areacomum => areacomum.CodigoCliente == usuario.CodigoCliente && areacomum.Codigo == pCodigoArea);

                        if (data != null)
                        {
                           data.Orientacoes = pOrientacoes;
                           db.APT_AreaComum.Update(data);
                           db.SaveChanges();
                           // The updated area entity is returned as the response body.
                           return Ok(data);
                        }else
                        {
                            return BadRequest("Area comum não encontrada");
                        }

                    }
                    else
                    {
                        // A token that matches no unblocked manager gives 204 rather than 401.
                        return NoContent();
                    }
                }

               
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }
        #endregion

        #region ZELADOR
        [HttpGet]
        [Route("Zealdor/Encomendas/ListarEncomendas")]
        public IActionResult EncomendasDisponiveis([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser,string pUnidade)
        {

            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // Any unblocked user may list packages; unlike the guidance update, Tipo is
                    // not checked.
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado != true);

                    if (usuario != null)
                    {
                        // "TODAS" is a reserved value that returns every package of the client.
                        // Any other text must equal NumeroApartamento exactly.
                        if (pUnidade == "TODAS")
                        {
                            var resEncomendasdispo = db.APT_Encomenda.Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();

                            return Ok(resEncomendasdispo);
                        }
                        else
                        {
                            var resEncomendasdispo = db.APT_Encomenda.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == pUnidade).ToList();
                            return Ok(resEncomendasdispo);
                        }
                    }
                    else
                    {
                        // An unknown or blocked token gives 204 with no list.
                        return NoContent();
                    }

                }


            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        [HttpGet]
        [Route("Zealdor/Encomendas/ListarMoradores")]
        public IActionResult MoradoresDisponiveis([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, string pUnidade)
        {

            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado != true);

                    if (usuario != null)
                    {

                        // The listed people are those of the user's client whose Unidade equals
                        // pUnidade exactly, so a null or differently written unit gives an empty
                        // list.
                        var resEncomendasdispo = db.PRT_Pessoa.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.Unidade == pUnidade).ToList();
                        return Ok(resEncomendasdispo);


                    }
                    else
                    {
                        return NoContent();
                    }

                }


            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        [HttpPost]
        [HttpPut]
        [Route("Zelador/Encomendas/CadastrarNotificar")]
        public IActionResult SindicoSaveOrUpdateEncomenda([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromBody] APT_EncomendaDTO pEncomenda, [FromHeader] string pUnidade, int pCodigoMorador)
        {

            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }

            try
            {

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // The notification is first filled from the body, but its client and unit are
                    // overwritten below once the user is known.
                    NotificationVisitante visitanteNotification = new NotificationVisitante();
                    visitanteNotification.CodigoCliente = pEncomenda.CodigoCliente;
                    visitanteNotification.UnidadeVisitada = pEncomenda.NumeroApartamento;
                    visitanteNotification.CodigoMorador = pCodigoMorador;
                    visitanteNotification.TitleMensagem = "AVISO DE ENCOMENDA";
                    visitanteNotification.BodyMensagem = "Acabou de chegar uma entrega " + pEncomenda.DescricaoEncomenda;

                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado != true);

                    if (usuario != null)
                    {
                        // The body's CodigoCliente is replaced by the caller's client, and the
                        // unit comes from the pUnidade header, so the package and the notification
                        // always target the caller's own client.
                        pEncomenda.CodigoCliente = usuario.CodigoCliente;
                        pEncomenda.NumeroApartamento = pUnidade;
                        visitanteNotification.CodigoCliente = pEncomenda.CodigoCliente;
                        visitanteNotification.UnidadeVisitada = pEncomenda.NumeroApartamento;
                        if (pEncomenda.Codigo > 0)
                        {
                            // An update is allowed only for a package that already exists under
                            // the caller's client. A Codigo from another client is rejected before
                            // anything is attached.
                            if (!db.APT_Encomenda.Any(s => s.Codigo == pEncomenda.Codigo && s.CodigoCliente == usuario.CodigoCliente))
                            {
                                return BadRequest("Encomenda não encontrada na base!");
                            }
                            // The incoming object is attached and marked as modified as a whole,
                            // so every column is written from the request body.
                            db.APT_Encomenda.Attach(pEncomenda);
                            db.APT_Encomenda.Update(pEncomenda);
                        }
                        else
                        {
                            db.APT_Encomenda.Add(pEncomenda);
                        }

                        db.GravarLog($"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + (pEncomenda.Codigo > 0 ? "Atualizou" : "Salvou"), "Veiculo", pEncomenda);
                        // This single save stores the package together with whatever GravarLog
                        // queued. If it throws, the catch returns 400 and no push is sent.
                        db.SaveChanges();

                        // A positive pCodigoMorador notifies that one resident; zero or a negative
                        // value notifies the whole unit.
                        if (pCodigoMorador > 0)
                        {
                            new UtilPush().notificaMorador(db, visitanteNotification);
                        }
                        else
                        {
                            new UtilPush().notificaUnidade(db, visitanteNotification);
                        }
                        

                        // The saved package is echoed back, including the Codigo it received when
                        // newly added.
                        return Ok(pEncomenda);
                    }
                    else
                    {
                        // Here an unknown token gives 401 with a message, unlike the listing
                        // actions, which give 204.
                        return Unauthorized("Usuario sem permissão!");
                    }

                }


            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        [HttpPost]
        [HttpPut]
        [Route("Zelador/Encomendas/Imagem/")]
        public async Task<IActionResult> SaveOrUpdateImagemEncomenda([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] int pCodigoEncomenda, [FromBody] ReceberImageBase64 pBase64Imagem) {

            if (!Tokeb.Equals(pTokenAPI, StringComparison.Ordinal))
            {
                return Unauthorized();
            }
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado != true);

                    if (usuario != null)
                    {
                        
                        // The package must belong to the caller's client; pCodigoEncomenda is read
                        // from a header and becomes 0 when absent, which matches no package.
                        var encomenda = db.APT_Encomenda.SingleOrDefault(s => s.Codigo == pCodigoEncomenda && s.CodigoCliente == usuario.CodigoCliente);
                        if(encomenda != null)
                        {
                            PRT_ImagemDTO imagemDTO = null;
                            // An existing package image of the same client is reused; otherwise a
                            // new image row is created.
                            if (encomenda.CodigoImagem > 0)
                            {
                                imagemDTO = db.PRT_Imagem.SingleOrDefault(s => s.Codigo == encomenda.CodigoImagem && s.CodigoCliente == usuario.CodigoCliente);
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
                            }
                            // Saving before the file is written means a new image already has its
                            // Codigo when it is handed to _imagensService and linked to the
                            // package.
                            db.SaveChanges();

                            // A null body or non-Base64 text throws here and is returned as
                            // BadRequest(e.Message). The image row saved above stays in the
                            // database.
                            await _imagensService.SalvarArquivo(Convert.FromBase64String(pBase64Imagem.base64), imagemDTO, null, false);

                            // The package is pointed at the image only after the file write
                            // completes. This second save stores the link.
                            encomenda.CodigoImagem = imagemDTO.Codigo;
                            db.APT_Encomenda.Update(encomenda);
                            db.SaveChanges();

                            return Ok();
                        }
                        else
                        {
                            // A package outside the caller's client is reported as not found.
                            return BadRequest("Encomenda não encontrada na base!");
                        }
                        
                    }
                    else
                    {
                        return Unauthorized("Usuario sem permissão!");
                    }

                }


            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }
        #endregion
    }
}
