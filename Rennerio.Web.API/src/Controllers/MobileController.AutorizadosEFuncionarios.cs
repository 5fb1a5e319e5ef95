/*
 * Serves mobile endpoints for reports (per-apartment access counts, events of one ContactID, the
 * client's apartments), for reading, saving and deleting authorized persons and employees, and for
 * storing and returning images. Every endpoint first compares its token with TokenFuncionarios,
 * then calls CarregaClienteApartamento before any query reads CodigoCliente or NumeroApartamento,
 * and works inside its own DataAccess context disposed on return. Writes copy the client (and for
 * records also the unit) onto the incoming entity, accept an update only for a row already owned
 * by them, log through GravarLog and call SaveChanges. The resized-image endpoint chains
 * Base64ToImage, redimensionarImagem and ImageToBase64.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Rennerio.Classes;
using Rennerio.Web.API.Framework;
using Rennerio.Web.API.DataAccess;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.Drawing;
using Microsoft.AspNetCore.Mvc.Formatters;
using System.IO;
using Microsoft.AspNetCore.Routing;
using Rennerio.Web.API.Classes.Auxiliares.Mobile;
using System.Net.Mail;

#endregion

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileController : ControllerBase
    {  
        #region Relatórios

        [HttpGet]
        public ActionResult RetornaAcessosMoradoresFuncionarios([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string dataInicio, [FromHeader] string dataFim)
        {
            try
            {
                // A token mismatch answers 401 before any context is opened or date is parsed.
                if (token != TokenFuncionarios)
                    return Unauthorized();

                using (var context = new DataAccess.DataAccess())
                {
                    CarregaClienteApartamento(chaveUsuario);

                    DateTime dataInicial = Convert.ToDateTime(dataInicio);
                    DateTime dataFinal = Convert.ToDateTime(dataFim);

                    List<QtdVisitasPorHora> ctx = new List<QtdVisitasPorHora>();

                    List<PRT_ApartamentoDTO> aptos = context.PRT_Apartamento.Where(w => w.CodigoCliente == CodigoCliente).ToList();
                    // Events are loaded once for the whole client with an exclusive window on
                    // DataHoraAtendimento, ContactID "L110" and InfoLOG containing "MORADOR OU
                    // OUTROS". The per-apartment counts below then scan this list in memory, once
                    // per apartment.
                    List<PRT_EventoFechadoDTO> acessos = context.PRT_EventoFechado.Where(w => w.CodigoCliente == CodigoCliente && (w.DataHoraAtendimento > dataInicial && w.DataHoraAtendimento < dataFinal) && w.ContactID == "L110" && w.InfoLOG.Contains("MORADOR OU OUTROS")).ToList();

                    // One entry is produced for each apartment of the client, even when all its
                    // counts are zero. The caller's own NumeroApartamento does not narrow the
                    // result.
                    foreach (var item in aptos)
                    {
                        QtdVisitasPorHora retorno = new QtdVisitasPorHora();

                        // These tests run on the loaded list, so String.Contains is ordinal and
                        // case-sensitive: "FUNCIONARIO" matches only in uppercase and "func" only
                        // in lowercase. CountMorador and CountPrestador are disjoint and add up to
                        // CountTotal. For example, unit 101 with three matching entries, one
                        // holding "FUNCIONARIO", yields 2, 1 and 3.
                        retorno.CountMorador = acessos.Where(w => (Util.ContemNumeroUnidade(w.InfoLOG, item.NumeroApartamento) && !w.InfoLOG.Contains("FUNCIONARIO") && !w.InfoLOG.Contains("func")) && w.InfoLOG.Contains("MORADOR OU OUTROS")).Count();
                        retorno.CountPrestador = acessos.Where(w => (Util.ContemNumeroUnidade(w.InfoLOG, item.NumeroApartamento) && (w.InfoLOG.Contains("FUNCIONARIO") || w.InfoLOG.Contains("func")) && w.InfoLOG.Contains("MORADOR OU OUTROS"))).Count();
                        retorno.CountTotal = acessos.Where(w => Util.ContemNumeroUnidade(w.InfoLOG, item.NumeroApartamento) && w.InfoLOG.Contains("MORADOR OU OUTROS")).Count();
                        retorno.Descricao = item.NumeroApartamento;

                        ctx.Add(retorno);
                    }

                    return Ok(ctx);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an unparsable date, becomes a 400 whose body is the
                // exception object.
                return BadRequest(ex);
            }
        }

        [HttpGet]
        public ActionResult RetornaPanicos([FromHeader] string token, [FromHeader] string chaveUsuario, [FromHeader] string dataInicio, [FromHeader] string dataFim)
        {
            try
            {
                if (token != TokenFuncionarios)
                    return Unauthorized();

                // Dates are parsed before the context opens. A malformed value reaches the catch
                // and returns 400 with the exception text.
                DateTime dataInicial = Convert.ToDateTime(dataInicio);
                DateTime dataFinal = Convert.ToDateTime(dataFim);

                using (var context = new DataAccess.DataAccess())
                {
                    CarregaClienteApartamento(chaveUsuario);

                    List<PRT_EventoFechadoDTO> listPanicos = new List<PRT_EventoFechadoDTO>();
                    // Bounds on DataHoraAtendimento are inclusive and ContactID must be "E130".
                    // The filter is by client only, so events of every unit are returned.
                    listPanicos = context.PRT_EventoFechado.Where(w => w.CodigoCliente == CodigoCliente && w.DataHoraAtendimento >= dataInicial && w.DataHoraAtendimento <= dataFinal && w.ContactID == "E130").ToList();

                    return Ok(listPanicos);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.ToString());
            }
        }

        [HttpGet]
        public ActionResult RetornaApt([FromHeader] string token, [FromHeader] string chaveUsuario)
        {
            try
            {
                if (TokenFuncionarios != token)
                    return Unauthorized();

                using (var context = new DataAccess.DataAccess())
                {
                    CarregaClienteApartamento(chaveUsuario);

                    List<PRT_ApartamentoDTO> lstAptos = new List<PRT_ApartamentoDTO>();

                    PRT_ApartamentoDTO aps = context.PRT_Apartamento.Where(w => w.CodigoCliente == CodigoCliente).FirstOrDefault();
                    
                    // This returns every apartment of the client, not just the caller's unit.
                    lstAptos = context.PRT_Apartamento.Where(w => w.CodigoCliente == CodigoCliente).ToList();
                    
                    return Ok(lstAptos);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex);
            }
        }

        #endregion

        #region Autorizados

        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public PRT_AutorizadoDTO[] RetornaAutorizados(string pToken, string pChaveUsuario)
        {
            try
            {
                // Here the context is opened before the token check, so a rejected call still
                // creates and disposes one.
                using (var context = new DataAccess.DataAccess())
                {
                    if (TokenFuncionarios == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        // Rows are scoped to both the client and the unit derived from the user
                        // key.
                        return context.PRT_Autorizado.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).ToArray();
                    }
                    else
                        return null;
                }
            }
            catch (Exception e)
            {

                throw e;

            }
        }

        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarOuAtualizarAutorizado(string pToken, string pChaveUsuario, [FromBody] PRT_AutorizadoDTO pAutorizado)
        {
            try
            {
                using (var context = new DataAccess.DataAccess())
                {
                    if (TokenFuncionarios == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if (pAutorizado != null)
                        {
                            // Client and unit are overwritten from the user key, so whatever the
                            // body sends for them is ignored.
                            pAutorizado.CodigoCliente = CodigoCliente;
                            pAutorizado.NumeroApartamento = NumeroApartamento;

                            if (pAutorizado.Codigo > 0)
                            {
                                // An update goes ahead only if a row with this Codigo already
                                // belongs to the same client and unit. Otherwise "Erro" is
                                // returned before anything is tracked.
                                if (!context.PRT_Autorizado.Any(w => w.Codigo == pAutorizado.Codigo && w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento))
                                    return JsonConvert.SerializeObject("Erro");
                                context.PRT_Autorizado.Update(pAutorizado);
                            }
                            else
                            {
                                context.PRT_Autorizado.Add(pAutorizado);
                            }

                            // The action label is read from Codigo before SaveChanges. If Codigo
                            // is generated on insert, reading it afterwards would label a new row
                            // as an update.
                            context.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - {((pAutorizado.Codigo > 0) ? "Atualizou" : "Salvou")}", "Autorizado", pAutorizado);

                            context.SaveChanges();

                            // SerializeObject on a string gives a JSON string literal, so the body
                            // is Sucesso wrapped in double quotes. The same applies to Erro.
                            return JsonConvert.SerializeObject("Sucesso");
                        }
                        else
                            return JsonConvert.SerializeObject("Erro");
                    }
                    else
                        return null;
                }
            }
            catch (Exception e)
            {

                throw e;

            }
        }

        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pCodigoAutorizado}/")]
        public PRT_AutorizadoDTO[] ExcluirAutorizado(string pToken, string pChaveUsuario, string pCodigoAutorizado)
        {
            try
            {
                using (var context = new DataAccess.DataAccess())
                {
                    if (TokenFuncionarios == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        // Deletion is reached through GET. A non-numeric code makes
                        // Convert.ToInt32 throw, which is rethrown. A code belonging to another
                        // client or unit matches nothing, and the method returns null.
                        PRT_AutorizadoDTO autorizado = context.PRT_Autorizado.Where(w => w.Codigo == Convert.ToInt32(pCodigoAutorizado) && w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).FirstOrDefault();

                        if (autorizado != null)
                        {
                            context.PRT_Autorizado.Remove(autorizado);

                            context.GravarLog($"Cliente: {autorizado.CodigoCliente} Unidade: {autorizado.NumeroApartamento} - " + "Excluiu", "Autorizado", autorizado);

                            context.SaveChanges();

                            // After the delete is saved, the remaining rows of the same client and
                            // unit are returned, so the app can refresh its list from this
                            // response.
                            return context.PRT_Autorizado.Where(w => w.CodigoCliente == autorizado.CodigoCliente && w.NumeroApartamento == autorizado.NumeroApartamento).ToArray();

                        }
                        else
                            return null;
                    }
                    else
                        return null;
                }
            }
            catch (Exception e)
            {

                throw e;

            }
        }

        #endregion

        #region Funcionarios

        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public PRT_FuncionarioDTO[] RetornaFuncionarios(string pToken, string pChaveUsuario)
        {
            try
            {
                using (var context = new DataAccess.DataAccess())
                {
                    if (TokenFuncionarios == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        var carregaFoto = context.PRT_Funcionario.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).ToList();

                        // The loop edits the loaded entities, but no SaveChanges follows, so
                        // Imagem and Pergunta3 change only in the response.
                        foreach (var item in carregaFoto)
                        {
                            // The attached image carries only Codigo and CodigoCliente, never the
                            // picture bytes. A CodigoImagem of zero or less becomes Codigo 0.
                            item.Imagem = new PRT_ImagemDTO()
                            {
                                Codigo = (item.CodigoImagem > 0) ? item.CodigoImagem : 0,
                                CodigoCliente = item.CodigoCliente
                            };

                            if (item.CodigoImagem > 0)
                            {
                                // pergunta 3 guarda o endereço do funcionário para que o app não carregue a imagem original comprimida e sim, a reduzida
                                item.Pergunta3 = $"API/User/FileThumbImage/{item.CodigoImagem}/F?TA=<app-id>&TU=<user-token>";
                            }
                        }

                        return carregaFoto.ToArray();
                    }
                    else
                        return null;
                }
            }
            catch (Exception e)
            {

                throw e;

            }
        }

        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarOuAtualizarFuncionario(string pToken, string pChaveUsuario, [FromBody] PRT_FuncionarioDTO pFuncionario)
        {
            try
            {
                using (var context = new DataAccess.DataAccess())
                {
                    if (TokenFuncionarios == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if (pFuncionario != null)
                        {
                            pFuncionario.CodigoCliente = CodigoCliente;
                            pFuncionario.NumeroApartamento = NumeroApartamento;

                            // The image is kept in a local before the employee is added or
                            // updated, so it can be saved in a second phase once the employee row
                            // has been saved.
                            var imagem = pFuncionario.Imagem;

                            if (pFuncionario.Codigo > 0)
                            {
                                if (!context.PRT_Funcionario.Any(w => w.Codigo == pFuncionario.Codigo && w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento))
                                    return JsonConvert.SerializeObject("Erro");
                                context.PRT_Funcionario.Update(pFuncionario);
                            }
                            else
                            {
                                context.PRT_Funcionario.Add(pFuncionario);
                            }

                            context.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - {((pFuncionario.Codigo > 0) ? "Atualizou" : "Salvou")}", "Funcionario", pFuncionario);

                            // The employee is committed here, before the image work. A later
                            // "Erro" from the image phase leaves this row saved.
                            context.SaveChanges();

                            if (imagem != null)
                            {
                                try
                                {
                                    imagem.CodigoCliente = CodigoCliente;

                                    if (imagem.Codigo > 0)
                                    {
                                        // Image ownership is checked by client only, not by unit.
                                        if (!context.PRT_Imagem.Any(w => w.Codigo == imagem.Codigo && w.CodigoCliente == CodigoCliente))
                                            return JsonConvert.SerializeObject("Erro");
                                        context.PRT_Imagem.Update(imagem);
                                    }
                                    else
                                    {
                                        context.PRT_Imagem.Add(imagem);
                                    }
                                    // Saving the image first settles its Codigo, which the next
                                    // step writes into the employee's CodigoImagem.
                                    context.SaveChanges();

                                    // The employee is reloaded by pFuncionario.Codigo alone, as
                                    // that value stands after the first SaveChanges.
                                    PRT_FuncionarioDTO funcionarioAtualizaFoto = context.PRT_Funcionario.Where(w => w.Codigo == pFuncionario.Codigo).FirstOrDefault();

                                    if (funcionarioAtualizaFoto != null)
                                    {
                                        funcionarioAtualizaFoto.CodigoImagem = imagem.Codigo;
                                        context.PRT_Funcionario.Update(funcionarioAtualizaFoto);
                                        context.SaveChanges();
                                    }

                                    // This is called only after the photo link has been saved. It
                                    // receives the same context, the client, the unit, the
                                    // employee name and the literal "FUNCIONARIO".
                                    EmailNotificacaoAtualizacaoFoto(context, CodigoCliente, NumeroApartamento, pFuncionario.Nome, "FUNCIONARIO");
                                }
                                catch(Exception ex)
                                {
                                    // Failures in the image phase are written to the console and
                                    // reported as "Erro". The employee save above stays in place.
                                    Console.WriteLine(ex.Message);
                                    return JsonConvert.SerializeObject("Erro");
                                }
                            }

                            return JsonConvert.SerializeObject("Sucesso");
                        }
                        else
                            return JsonConvert.SerializeObject("Erro");
                    }
                    else
                        return null;
                }
            }
            catch (Exception e)
            {

                throw e;

            }
        }

        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pCodigoFuncionario}/")]
        public PRT_FuncionarioDTO[] ExcluirFuncionario(string pToken, string pChaveUsuario, string pCodigoFuncionario)
        {
            try
            {
                using (var context = new DataAccess.DataAccess())
                {
                    if (TokenFuncionarios == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        // This is the same lookup as ExcluirAutorizado: client and unit must
                        // match, and an unparsable code throws.
                        PRT_FuncionarioDTO funcionario = context.PRT_Funcionario.Where(w => w.Codigo == Convert.ToInt32(pCodigoFuncionario) && w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).FirstOrDefault();

                        if (funcionario != null)
                        {
                            context.PRT_Funcionario.Remove(funcionario);

                            context.GravarLog($"Cliente: {funcionario.CodigoCliente} Unidade: {funcionario.NumeroApartamento} - " + "Excluiu", "Funcionario", funcionario);

                            context.SaveChanges();

                            return context.PRT_Funcionario.Where(w => w.CodigoCliente == funcionario.CodigoCliente && w.NumeroApartamento == funcionario.NumeroApartamento).ToArray();

                        }
                        else
                            return null;
                    }
                    else
                        return null;
                }
            }
            catch (Exception e)
            {

                throw e;

            }
        }

        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/{pCodigoFuncionario}/")]
        public string CadastrarOuAtualizarFotoFuncionario(string pToken, string pChaveUsuario, string pCodigoFuncionario, [FromBody] PRT_ImagemDTO pFoto)
        {
            try
            {
                using (var context = new DataAccess.DataAccess())
                {
                    if (TokenFuncionarios == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if (pFoto != null)
                        {
                            pFoto.CodigoCliente = CodigoCliente;

                            if (pFoto.Codigo > 0)
                            {
                                if (!context.PRT_Imagem.Any(w => w.Codigo == pFoto.Codigo && w.CodigoCliente == CodigoCliente))
                                    return JsonConvert.SerializeObject("Erro");
                                context.PRT_Imagem.Update(pFoto);
                            }
                            else
                            {
                                context.PRT_Imagem.Add(pFoto);
                            }

                            // acao is read before the first SaveChanges, which settles
                            // pFoto.Codigo for the log entry. The second SaveChanges follows the
                            // GravarLog call.
                            var acao = (pFoto.Codigo > 0) ? "Atualizou" : "Salvou";
                            context.SaveChanges();
                            context.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - " + acao, "Imagem", new { pFoto.Codigo });

                            context.SaveChanges();

                            // If no employee of this client and unit has the given code, the image
                            // stays saved without a link and "Sucesso" is still returned.
                            PRT_FuncionarioDTO funcionario = context.PRT_Funcionario.Where(w => w.Codigo == Convert.ToInt32(pCodigoFuncionario) && w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).FirstOrDefault();

                            if (funcionario != null)
                            {
                                funcionario.CodigoImagem = pFoto.Codigo;
                                context.PRT_Funcionario.Update(funcionario);

                                context.SaveChanges();
                            }

                            return JsonConvert.SerializeObject("Sucesso");
                        }
                        else
                            return JsonConvert.SerializeObject("Erro");
                    }
                    else
                        return null;
                }
            }
            catch (Exception e)
            {

                throw e;

            }
        }

        #endregion

        #region Image

        /// <summary>
        /// Fits the image inside tamanho while keeping its aspect ratio, by using the smaller of
        /// the two ratios. For 4000×3000 into 1125×1125 the ratios are 0.28125 and 0.375, giving
        /// 1125×843 (843.75 truncated by the int cast). Ratios above 1 enlarge the image. The
        /// caller owns the returned bitmap, and the input is not disposed here.
        /// </summary>
        private static System.Drawing.Image redimensionarImagem(System.Drawing.Image imagem, Size tamanho)
        {
            int largura = imagem.Width;
            int altura = imagem.Height;
            float ratio = 0;
            float ratioX = 0;
            float ratioY = 0;

            ratioX = (float)tamanho.Width / largura;
            ratioY = (float)tamanho.Height / altura;

            if (ratioY < ratioX)
            {
                ratio = ratioY;
            }
            else
            {
                ratio = ratioX;
            }

            int novaLargura = (int)(largura * ratio);
            int novaAltura = (int)(altura * ratio);

            System.Drawing.Bitmap novaImagem = new System.Drawing.Bitmap(novaLargura, novaAltura);
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(novaImagem);

            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graphics.DrawImage(imagem, 0, 0, novaLargura, novaAltura);
            graphics.Dispose();

            return novaImagem;
        }

        /// <summary>
        /// Returns null on any failure during encoding instead of throwing.
        /// </summary>
        private string ImageToBase64(System.Drawing.Image image, System.Drawing.Imaging.ImageFormat format)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // Convertendo a imagem para MemoryStream;  
                    image.Save(ms, format);

                    // Convertendo a Imagem MemoryStream para o Array de Bytes  
                    byte[] imageBytes = ms.ToArray();

                    // Convertendo o Array de Bytes para base64 String  
                    string base64String = Convert.ToBase64String(imageBytes);

                    return base64String;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Invalid base64 throws FormatException. The caller must dispose the returned bitmap.
        /// </summary>
        System.Drawing.Image Base64ToImage(string base64String)
        {
            // Convert Base64 String to byte[]  
            byte[] imageBytes = Convert.FromBase64String(base64String);
            
            using (MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length))
            {
                using (System.Drawing.Image original = System.Drawing.Image.FromStream(ms, true))
                {
                    // GDI+ needs the source stream to stay open for the life of an Image made by
                    // FromStream. Copying into a new Bitmap lets both the stream and the decoded
                    // original be disposed on return.
                    System.Drawing.Image retorno = new System.Drawing.Bitmap(original);

                    return retorno;
                }
            }
        }


        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pCodigoImagem}/")]
        public PRT_ImagemDTO RetornaImagemPorCodigoREDIMENSIONADA(string pToken, string pChaveUsuario, string pCodigoImagem)
        {
            try
            {
                using (var context = new DataAccess.DataAccess())
                {
                    if (TokenFuncionarios == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if (pCodigoImagem != null && pCodigoImagem.Length > 0)
                        {
                            // The lookup is by image code and client only, so the caller's unit
                            // plays no part. A non-numeric code throws.
                            PRT_ImagemDTO ctx = context.PRT_Imagem.Where(w => w.Codigo == Convert.ToInt32(pCodigoImagem) && w.CodigoCliente == CodigoCliente).FirstOrDefault();

                            if (ctx == null)
                                return null;

                            // converte a imagem para base64 string
                            string base64ImageRepresentation = Convert.ToBase64String(ctx.Imagem);
                            
                            // converte a imagem na string para bitmap
                            var bitmap = Base64ToImage(base64ImageRepresentation);

                            // Both dimensions must exceed the limits: 4000×3000 is shrunk, while
                            // 4000×1000 is returned as stored. A shrunk image fits a 1125×1125 box
                            // and is re-encoded as JPEG, whatever its stored format.
                            if (bitmap.Width > 1920 && bitmap.Height > 1080)
                            {
                                //larurga igual a altura para ter uma miniatura
                                int width = 1125;
                                int height = 1125;
                                
                                System.Drawing.Size size = new System.Drawing.Size(width, height);

                                var reimg = redimensionarImagem(bitmap, size);

                                string newBase64 = ImageToBase64(reimg, System.Drawing.Imaging.ImageFormat.Jpeg);

                                // If encoding failed, newBase64 is null and FromBase64String
                                // throws, which the outer catch rethrows.
                                byte[] newArray = Convert.FromBase64String(newBase64);

                                // The new bytes replace Imagem only on the loaded entity. Nothing
                                // is saved, so the stored image keeps its full size.
                                ctx.Imagem = newArray;
                                reimg.Dispose();
                            }
                            bitmap.Dispose();

                            return ctx;
                        }
                        else
                            return null;
                    }
                    else
                        return null;
                }
            }
            catch (Exception e)
            {

                throw e;

            }
        }
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pCodigoImagem}/")]
        public PRT_ImagemDTO RetornaImagemPorCodigo(string pToken, string pChaveUsuario, string pCodigoImagem)
        {
            try
            {
                using (var context = new DataAccess.DataAccess())
                {
                    if (TokenFuncionarios == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if (pCodigoImagem != null && pCodigoImagem.Length > 0)
                        {
                            PRT_ImagemDTO ctx = context.PRT_Imagem.Where(w => w.Codigo == Convert.ToInt32(pCodigoImagem) && w.CodigoCliente == CodigoCliente).FirstOrDefault();

                            // Returns the stored bytes unchanged, or null when no image of this
                            // client has the code.
                            return ctx;
                        }
                        else
                            return null;
                    }
                    else
                        return null;
                }
            }
            catch (Exception e)
            {

                throw e;

            }
        }

        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public PRT_ImagemDTO CadastrarOuAtualizarImagem(string pToken, string pChaveUsuario, [FromBody] PRT_ImagemDTO pFoto)
        {
            try
            {
                using (var context = new DataAccess.DataAccess())
                {
                    if (TokenFuncionarios == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if (pFoto == null)
                        {
                            return null;
                        }
                        
                        pFoto.CodigoCliente = CodigoCliente;

                        if (pFoto.Codigo > 0)
                        {
                            // As in CadastrarOuAtualizarFotoFuncionario, the client is forced from
                            // the key, and an update needs an existing image of that same client.
                            if (!context.PRT_Imagem.Any(w => w.Codigo == pFoto.Codigo && w.CodigoCliente == CodigoCliente))
                                return null;
                            context.PRT_Imagem.Update(pFoto);
                        }
                        else
                        {
                            context.PRT_Imagem.Add(pFoto);
                        }

                        var acao = (pFoto.Codigo > 0) ? "Atualizou" : "Salvou";
                        context.SaveChanges();
                        context.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - " + acao, "Imagem", new { pFoto.Codigo });

                        context.SaveChanges();

                        // pFoto is returned after both saves, so it carries Codigo as it stands
                        // after SaveChanges. The app can use that code to link the image to a
                        // record.
                        return pFoto;
                    }
                    else
                        return null;
                }
            }
            catch (Exception e)
            {

                throw e;

            }
        }



        #endregion
    }
}
