/*
 * Mobile endpoints that let a unit manage its authorized persons, employees, vehicles and their
 * photos, record virtual-key passes, and list the actuators shown in the app. Each endpoint checks
 * the route token against TokenCadastros, then calls CarregaClienteApartamento so that
 * CodigoCliente and NumeroApartamento scope every query and overwrite the client and unit on
 * incoming records. An update is accepted only when a row with that code already belongs to the
 * same client, and to the same unit where the entity has one. Saves answer with JSON-serialized
 * "Sucesso" or "Erro" strings, and deletes answer with the unit's remaining rows. Photos larger
 * than full HD are shrunk on read by a GDI+ resize that keeps the aspect ratio.
 */
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Rennerio.API.Controllers.V3.Controllers
{
    public partial class MobileController : ControllerBase
    {
        /// <summary>
        /// Cadastra ou atualiza autorizado
        /// </summary>
        [HttpPost, Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarOuAtualizarAutorizado(string pToken, string pChaveUsuario, [FromBody] PRT_AutorizadoDTO pAutorizado)
        {
            // Client and unit come from the key and overwrite whatever the body sent, so a record
            // cannot be filed under another unit. A positive Codigo means update and is refused
            // with "Erro" unless that row already belongs to this client and unit; zero or less
            // means insert. The result is a JSON-serialized string, so the app receives the word
            // in quotes.
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if ((pAutorizado != null))
                        {
                            pAutorizado.CodigoCliente = CodigoCliente;
                            pAutorizado.NumeroApartamento = NumeroApartamento;

                            if (pAutorizado.Codigo > 0)
                            {
                                if (!db.PRT_Autorizado.Any(w => w.Codigo == pAutorizado.Codigo && w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento))
                                    return JsonConvert.SerializeObject("Erro");
                                db.PRT_Autorizado.Update(pAutorizado);
                            }
                            else
                            {
                                db.PRT_Autorizado.Add(pAutorizado);
                            }

                            // The log is written before SaveChanges, when an inserted record still
                            // has the Codigo it arrived with (0 or less), so inserts are logged as
                            // "Salvou".
                            db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - " + ((pAutorizado.Codigo > 0) ? "Atualizou" : "Salvou"), "Autorizado", pAutorizado);

                            db.SaveChanges();

                            return JsonConvert.SerializeObject("Sucesso");
                        }
                        else
                        {
                            return JsonConvert.SerializeObject("Erro");
                        }
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Exclui autorizado
        /// </summary>
        [HttpGet, Route("{pToken}/{pChaveUsuario}/{pCodigoAutorizado}/")]
        public PRT_AutorizadoDTO[] ExcluirAutorizado(string pToken, string pChaveUsuario, string pCodigoAutorizado)
        {
            // Deletes one authorized person only if it matches the code and the caller's client
            // and unit, then returns the rows left for that unit. pCodigoAutorizado must be a
            // decimal integer, or Convert.ToInt32 throws. No match returns null, the same as a
            // token mismatch.
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        PRT_AutorizadoDTO autorizado = db.PRT_Autorizado.Where(w => w.Codigo == Convert.ToInt32(pCodigoAutorizado) && w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).FirstOrDefault();

                        if (autorizado != null)
                        {
                            db.PRT_Autorizado.Remove(autorizado);

                            db.GravarLog($"Cliente: {autorizado.CodigoCliente} Unidade: {autorizado.NumeroApartamento} - Excluiu", "Autorizado", autorizado);

                            db.SaveChanges();

                            // Queried after SaveChanges, so the deleted row is absent; a unit left
                            // with no rows gives an empty array, not null.
                            return db.PRT_Autorizado.Where(w => w.CodigoCliente == autorizado.CodigoCliente && w.NumeroApartamento == autorizado.NumeroApartamento).ToArray();
                        }
                        return null;
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Retorna funcionarios
        /// </summary>
        [HttpGet, Route("{pToken}/{pChaveUsuario}/")]
        public PRT_FuncionarioDTO[] RetornaFuncionarios(string pToken, string pChaveUsuario)
        {
            // Lists the unit's employees and attaches to each an image stub with only its code (0
            // when there is none) and client, so the app can fetch the picture itself through an
            // image endpoint. The stubs change the loaded objects only; nothing is saved.
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        var lista = db.PRT_Funcionario.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).ToList();
                        foreach (var funcionario in lista)
                        {
                            funcionario.Imagem = new PRT_ImagemDTO()
                            {
                                Codigo = (funcionario.CodigoImagem > 0) ? funcionario.CodigoImagem : 0,
                                CodigoCliente = funcionario.CodigoCliente
                            };
                            // When an image exists, a relative thumbnail path with the image code
                            // and the letter F is placed in Pergunta3 for the app to load.
                            if (funcionario.CodigoImagem > 0)
                            {
                                funcionario.Pergunta3 = $"API/User/FileThumbImage/{funcionario.CodigoImagem}/F?TA=APP_KEY_PLACEHOLDER&TU=USER_TOKEN_PLACEHOLDER";
                            }
                        }

                        return lista.ToArray();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Cadastra ou atualiza funcionario
        /// </summary>
        [HttpPost, Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarOuAtualizarFuncionario(string pToken, string pChaveUsuario, [FromBody] PRT_FuncionarioDTO pFuncionario)
        {
            // Saves an employee under the same client/unit override and ownership rule as the
            // authorized-person endpoint. When the body carries an Imagem, the image is then saved
            // as its own row and linked to the employee. The image is kept in a local before the
            // employee save so it can be handled separately afterwards.
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if ((pFuncionario != null))
                        {
                            pFuncionario.CodigoCliente = CodigoCliente;
                            pFuncionario.NumeroApartamento = NumeroApartamento;

                            var imagem = pFuncionario.Imagem;

                            if (pFuncionario.Codigo > 0)
                            {
                                if (!db.PRT_Funcionario.Any(w => w.Codigo == pFuncionario.Codigo && w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento))
                                    return JsonConvert.SerializeObject("Erro");
                                db.PRT_Funcionario.Update(pFuncionario);
                            }
                            else
                            {
                                db.PRT_Funcionario.Add(pFuncionario);
                            }
                            db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - " + ((pFuncionario.Codigo > 0) ? "Atualizou" : "Salvou"), "Funcionario", pFuncionario);
                            db.SaveChanges();

                            // The employee is already committed here, so an "Erro" from this
                            // branch leaves it stored without the new image link.
                            if (imagem != null)
                            {
                                try
                                {
                                    imagem.CodigoCliente = CodigoCliente;

                                    // Images carry only a client, so an existing image code is
                                    // checked against the caller's client alone.
                                    if (imagem.Codigo > 0)
                                    {
                                        if (!db.PRT_Imagem.Any(w => w.Codigo == imagem.Codigo && w.CodigoCliente == CodigoCliente))
                                            return JsonConvert.SerializeObject("Erro");
                                        db.PRT_Imagem.Update(imagem);
                                    }
                                    else
                                    {
                                        db.PRT_Imagem.Add(imagem);
                                    }

                                    db.SaveChanges();

                                    // Re-reads the employee by code alone, with no client or unit
                                    // filter, and stores the image code on it in a further save.
                                    var funcionario = db.PRT_Funcionario.FirstOrDefault(w => w.Codigo == pFuncionario.Codigo);
                                    if (funcionario != null)
                                    {
                                        funcionario.CodigoImagem = imagem.Codigo;
                                        db.PRT_Funcionario.Update(funcionario);
                                        db.SaveChanges();
                                    }

                                    //email
                                    EmailNotificacaoAtualizacaoFoto(db, CodigoCliente, NumeroApartamento, pFuncionario.Nome, "FUNCIONARIO");
                                }
                                catch (Exception exFuncionario)
                                {
                                    System.Console.WriteLine(exFuncionario.Message);
                                    return JsonConvert.SerializeObject("Erro");
                                }
                            }

                            return JsonConvert.SerializeObject("Sucesso");
                        }
                        else
                        {
                            return JsonConvert.SerializeObject("Erro");
                        }
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Exclui funcionario
        /// </summary>
        [HttpGet, Route("{pToken}/{pChaveUsuario}/{pCodigoFuncionario}/")]
        public PRT_FuncionarioDTO[] ExcluirFuncionario(string pToken, string pChaveUsuario, string pCodigoFuncionario)
        {
            // Same delete flow as ExcluirAutorizado, for employees: a scoped lookup, removal and
            // log, then the unit's remaining employees, or null when the code does not match this
            // client and unit.
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        var funcionario = db.PRT_Funcionario.Where(w => w.Codigo == Convert.ToInt32(pCodigoFuncionario) && w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).FirstOrDefault();

                        if (funcionario != null)
                        {
                            db.PRT_Funcionario.Remove(funcionario);

                            db.GravarLog($"Cliente: {funcionario.CodigoCliente} Unidade: {funcionario.NumeroApartamento} - Excluiu", "Funcionario", funcionario);

                            db.SaveChanges();

                            return db.PRT_Funcionario.Where(w => w.CodigoCliente == funcionario.CodigoCliente && w.NumeroApartamento == funcionario.NumeroApartamento).ToArray();
                        }
                        return null;
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }


        /// <summary>
        /// Cadastra ou atualiza foto do funcionario
        /// </summary>
        [HttpPost, Route("{pToken}/{pChaveUsuario}/{pCodigoFuncionario}/")]
        public string CadastrarOuAtualizarFotoFuncionario(string pToken, string pChaveUsuario, string pCodigoFuncionario, [FromBody] PRT_ImagemDTO pFoto)
        {
            // Saves a photo for the caller's client and links it to the employee named in the
            // route. The image is checked by client only, while the employee lookup also requires
            // the caller's unit. If no employee matches, the photo stays saved and the answer is
            // still "Sucesso".
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if ((pFoto != null))
                        {
                            // Only the client is overwritten; an image has no unit of its own.
                            pFoto.CodigoCliente = CodigoCliente;

                            if (pFoto.Codigo > 0)
                            {
                                if (!db.PRT_Imagem.Any(w => w.Codigo == pFoto.Codigo && w.CodigoCliente == CodigoCliente))
                                    return JsonConvert.SerializeObject("Erro");
                                db.PRT_Imagem.Update(pFoto);
                            }
                            else
                            {
                                db.PRT_Imagem.Add(pFoto);
                            }

                            // The action is chosen from the code the caller sent, before
                            // SaveChanges, so whatever the save does to Codigo cannot turn an
                            // insert into "Atualizou".
                            var acao = (pFoto.Codigo > 0) ? "Atualizou" : "Salvou";
                            db.SaveChanges();
                            // Logged after the save, so the entry carries the image's stored code.
                            db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - " + acao, "Imagem", new Objeto<int>(pFoto.Codigo));

                            db.SaveChanges();

                            var funcionario = db.PRT_Funcionario.Where(w => w.Codigo == Convert.ToInt32(pCodigoFuncionario) && w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).FirstOrDefault();
                            if (funcionario != null)
                            {
                                funcionario.CodigoImagem = pFoto.Codigo;
                                db.PRT_Funcionario.Update(funcionario);
                                db.SaveChanges();
                            }

                            return JsonConvert.SerializeObject("Sucesso");
                        }
                        else
                        {
                            return JsonConvert.SerializeObject("Erro");
                        }
                    }
                    return null;
                }
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }

        /// <summary>
        /// Fits the image inside the given box without distortion: both axis ratios are computed
        /// and the smaller one scales both sides. For 4000x3000 into 1125x1125 the ratios are
        /// 0.28125 and 0.375, so the result is 1125x843 (843.75 truncated). Images smaller than the
        /// box are scaled up the same way. The caller owns the returned bitmap, and the source
        /// image is not disposed here.
        /// </summary>
        private static Image redimensionarImagem(Image imagem, Size tamanho)
        {
            int largura = imagem.Width;
            int altura = imagem.Height;

            float escala = 0;

            float escala1 = 0;
            float escala2 = 0;

            escala1 = (float)tamanho.Width / (float)largura;
            escala2 = (float)tamanho.Height / (float)altura;

            if (escala2 < escala1) escala = escala2;
            else escala = escala1;

            int novaLargura = (int)(largura * escala);
            int novaAltura = (int)(altura * escala);

            Bitmap novaImagem = new Bitmap(novaLargura, novaAltura);
            Graphics g = Graphics.FromImage(novaImagem);

            // Bicubic sampling at high quality gives smoother downscaled output at the cost of
            // speed.
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            g.DrawImage(imagem, 0, 0, novaLargura, novaAltura);

            g.Dispose();

            return novaImagem;
        }

        /// <summary>
        /// Encodes the image into memory in the requested format and returns the bytes as Base64.
        /// Any failure, such as an encoder error, returns null instead of throwing.
        /// </summary>
        private string ImageToBase64(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // Convert Image to byte[]
                    image.Save(ms, format);
                    byte[] imageBytes = ms.ToArray();

                    // Convert byte[] to Base64 String
                    return Convert.ToBase64String(imageBytes);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// An Image read through Image.FromStream needs its stream kept open for as long as it
        /// lives. Returning a Bitmap copy lets both the stream and the original be disposed here.
        /// Invalid Base64 throws FormatException, and bytes that are not an image make
        /// Image.FromStream throw ArgumentException.
        /// </summary>
        private Image Base64ToImage(string base64String)
        {
            // Convert Base64 String to byte[]
            byte[] imageBytes = Convert.FromBase64String(base64String);
            using (MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length))
            {
                // Convert byte[] to Image
                using (Image original = Image.FromStream(ms, true))
                {
                    return new Bitmap(original);
                }
            }
        }

        /// <summary>
        /// Retorna imagem por codigo
        /// </summary>
        [HttpGet, Route("{pToken}/{pChaveUsuario}/{pCodigoImagem}/")]
        public PRT_ImagemDTO RetornaImagemPorCodigoREDIMENSIONADA(string pToken, string pChaveUsuario, string pCodigoImagem)
        {
            // Returns one image of the caller's client, shrunk first when it exceeds 1920x1080 on
            // both sides. A 4000x3000 photo becomes 1125x843, re-encoded as JPEG, but a 2500x1000
            // one is returned as stored because its height is within the limit. The resized bytes
            // replace Imagem only on the returned object; no SaveChanges follows, so the stored
            // image is left as it was.
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        // A null or empty code skips the lookup and ends at the final null return.
                        if (pCodigoImagem != null && pCodigoImagem.Length > 0)
                        {
                            var imagem = db.PRT_Imagem.Where(w => w.Codigo == Convert.ToInt32(pCodigoImagem) && w.CodigoCliente == CodigoCliente).FirstOrDefault();

                            if (imagem == null)
                            {
                                return null;
                            }

                            // CONVERTE EM BASE 64 E EM IMAGEM PARA PODER REDIMENSIONAR

                            Image foto = Base64ToImage(Convert.ToBase64String(imagem.Imagem));

                            if (foto.Width > 1920 && foto.Height > 1080)
                            {
                                // DEFINE O TAMANHO DA IMAGEM
                                var novaLargura = 1125;
                                var novaAltura = 1125;
                                var tamanho = new Size(novaLargura, novaAltura);

                                // PASSA A IMAGEM ORIGINAL E O TAMANHO DESEJADO
                                var novaImagem = redimensionarImagem(foto, tamanho);

                                // NOVAMENTE CONVERTE A IMAGEM REDIMENSIONADA EM STRING DE BASE 64
                                string conversao = ImageToBase64(novaImagem, ImageFormat.Jpeg);
                                byte[] bytes = Convert.FromBase64String(conversao);
                                imagem.Imagem = bytes;
                                novaImagem.Dispose();
                            }
                            // The decoded photo is disposed on both paths, and the resized bitmap
                            // right after it is encoded.
                            foto.Dispose();
                            return imagem;
                        }
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Retorna imagem por codigo
        /// </summary>
        [HttpGet, Route("{pToken}/{pChaveUsuario}/{pCodigoImagem}/")]
        public PRT_ImagemDTO RetornaImagemPorCodigo(string pToken, string pChaveUsuario, string pCodigoImagem)
        {
            // Returns the stored image unchanged, filtered by code and client only, so any unit of
            // that client can read it. A null or empty code returns null without a query.
            try
            {
                using (var db = new DataAccess.DataAccess())
                {

                    if (TokenCadastros == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if (pCodigoImagem != null && pCodigoImagem.Length > 0)
                        {
                            return db.PRT_Imagem.Where(w => w.Codigo == Convert.ToInt32(pCodigoImagem) && w.CodigoCliente == CodigoCliente).FirstOrDefault();
                        }
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Cadastra ou atualiza imagem
        /// </summary>
        [HttpPost, Route("{pToken}/{pChaveUsuario}/")]
        public PRT_ImagemDTO CadastrarOuAtualizarImagem(string pToken, string pChaveUsuario, [FromBody] PRT_ImagemDTO pFoto)
        {
            // Saves an image for the caller's client under the same insert/update rule and returns
            // the saved entity, so the caller sees the code held after the save. Each refusal
            // (token, null body, a code owned by another client) returns null rather than an error
            // string.
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if (pFoto == null)
                        {
                            return null;
                        }

                        pFoto.CodigoCliente = CodigoCliente;

                        if (pFoto.Codigo > 0)
                        {
                            if (!db.PRT_Imagem.Any(w => w.Codigo == pFoto.Codigo && w.CodigoCliente == CodigoCliente))
                                return null;
                            db.PRT_Imagem.Update(pFoto);
                        }
                        else
                        {
                            db.PRT_Imagem.Add(pFoto);
                        }

                        var acao = (pFoto.Codigo > 0) ? "Atualizou" : "Salvou";
                        db.SaveChanges();
                        db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - " + acao, "Imagem", new Objeto<int>(pFoto.Codigo));

                        db.SaveChanges();

                        return pFoto;
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Retorna veiculos
        /// </summary>
        [HttpGet, Route("{pToken}/{pChaveUsuario}/")]
        public PRT_VeiculoDTO[] RetornaVeiculos(string pToken, string pChaveUsuario)
        {
            // Lists the unit's vehicles with the same image stub as RetornaFuncionarios. Here the
            // thumbnail path, with type letter V, goes into the stub's ReconhecimentoFacial field
            // rather than a field on the vehicle.
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        var lista = db.PRT_Veiculo.Where(w => w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).ToList();
                        foreach (var veiculo in lista)
                        {
                            veiculo.Imagem = new PRT_ImagemDTO()
                            {
                                Codigo = (veiculo.CodigoImagem > 0) ? veiculo.CodigoImagem : 0,
                                CodigoCliente = veiculo.CodigoCliente
                            };
                            if (veiculo.CodigoImagem > 0)
                            {
                                veiculo.Imagem.ReconhecimentoFacial = $"API/User/FileThumbImage/{veiculo.CodigoImagem}/V?TA=APP_KEY_PLACEHOLDER&TU=USER_TOKEN_PLACEHOLDER";
                            }
                        }

                        return lista.ToArray();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Cadastra ou atualiza veiculo
        /// </summary>
        [HttpPost, Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarOuAtualizarVeiculos(string pToken, string pChaveUsuario, [FromBody] PRT_VeiculoDTO pVeiculo)
        {
            // Same save-then-link flow as CadastrarOuAtualizarFuncionario, for vehicles, without
            // the photo notification email. As there, an image error after the vehicle save
            // returns "Erro" with the vehicle already stored.
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if ((pVeiculo != null))
                        {
                            pVeiculo.CodigoCliente = CodigoCliente;
                            pVeiculo.NumeroApartamento = NumeroApartamento;

                            var imagem = pVeiculo.Imagem;

                            if (pVeiculo.Codigo > 0)
                            {
                                if (!db.PRT_Veiculo.Any(w => w.Codigo == pVeiculo.Codigo && w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento))
                                    return JsonConvert.SerializeObject("Erro");
                                db.PRT_Veiculo.Update(pVeiculo);
                            }
                            else
                            {
                                db.PRT_Veiculo.Add(pVeiculo);
                            }
                            // Logged before SaveChanges, so an insert, still carrying the code it
                            // arrived with, reads "Salvou".
                            db.GravarLog($"Cliente: {CodigoCliente} Unidade: {NumeroApartamento} - " + ((pVeiculo.Codigo > 0) ? "Atualizou" : "Salvou"), "Veiculo", pVeiculo);
                            db.SaveChanges();

                            if (imagem != null)
                            {
                                try
                                {
                                    imagem.CodigoCliente = CodigoCliente;

                                    if (imagem.Codigo > 0)
                                    {
                                        if (!db.PRT_Imagem.Any(w => w.Codigo == imagem.Codigo && w.CodigoCliente == CodigoCliente))
                                            return JsonConvert.SerializeObject("Erro");
                                        db.PRT_Imagem.Update(imagem);
                                    }
                                    else
                                    {
                                        db.PRT_Imagem.Add(imagem);
                                    }

                                    db.SaveChanges();

                                    // The re-read matches on code alone, with no client or unit
                                    // filter.
                                    var veiculo = db.PRT_Veiculo.FirstOrDefault(w => w.Codigo == pVeiculo.Codigo);
                                    if (veiculo != null)
                                    {
                                        veiculo.CodigoImagem = imagem.Codigo;
                                        db.PRT_Veiculo.Update(veiculo);
                                        db.SaveChanges();
                                    }
                                }
                                catch (Exception exFuncionario)
                                {
                                    System.Console.WriteLine(exFuncionario.Message);
                                    return JsonConvert.SerializeObject("Erro");
                                }
                            }

                            return JsonConvert.SerializeObject("Sucesso");
                        }
                        else
                        {
                            return JsonConvert.SerializeObject("Erro");
                        }
                    }
                    return null;
                }
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }

        /// <summary>
        /// Exclui veiculo
        /// </summary>
        [HttpGet, Route("{pToken}/{pChaveUsuario}/{pCodigoVeiculo}/")]
        public PRT_VeiculoDTO[] ExcluirVeiculo(string pToken, string pChaveUsuario, string pCodigoVeiculo)
        {
            // Deletes one vehicle of the caller's unit and returns the unit's remaining vehicles,
            // or null when the code does not match this client and unit. The code must be a
            // decimal integer, or Convert.ToInt32 throws.
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        var veiculo = db.PRT_Veiculo.Where(w => w.Codigo == Convert.ToInt32(pCodigoVeiculo) && w.CodigoCliente == CodigoCliente && w.NumeroApartamento == NumeroApartamento).FirstOrDefault();

                        if (veiculo != null)
                        {
                            db.PRT_Veiculo.Remove(veiculo);

                            db.GravarLog($"Cliente: {veiculo.CodigoCliente} Unidade: {veiculo.NumeroApartamento} - Excluiu", "Veiculo", veiculo);

                            db.SaveChanges();

                            return db.PRT_Veiculo.Where(w => w.CodigoCliente == veiculo.CodigoCliente && w.NumeroApartamento == veiculo.NumeroApartamento).ToArray();
                        }
                        return null;
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Gera evento de passagem de chave virtual
        /// </summary>
        [HttpPost, Route("{pToken}/")]
        public bool GerarEventoPassagemChave(string pToken, [FromBody] PRT_ChaveVirtualDTO pChave)
        {
            // Records one open event with code "V110" for a virtual-key pass. No user key is
            // parsed: client and unit come from the posted key itself. Returns false on a token
            // mismatch or a null body.
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken && pChave != null)
                    {
                        PRT_EventoDTO evento = new PRT_EventoDTO();
                        evento.CodigoCliente = pChave.CodigoCliente;
                        evento.ContactID = "V110";
                        evento.DataHoraChegada = DateTime.Now;
                        evento.DataHoraAtendimento = DateTime.Now;
                        evento.DataHoraGerouEvento = DateTime.Now;
                        evento.DataHoraFechamento = new DateTime(1900, 1, 1);
                        evento.CodigoPlaca = 0;
                        evento.CodigoSetor = 0;
                        evento.StatusEvento = "A";
                        evento.NomeUsuario = "";
                        evento.ResponsavelDispositivo = pChave.Nome;
                        evento.NumeroApartamento = pChave.NumeroApartamento;
                        // Device fields carry key data here: TipoDispositivo gets document type
                        // and number, SerialDispositivo the key's date, and BateriaDispositivo its
                        // time window, such as "08:00 - 18:00" in the current culture's short time
                        // format.
                        evento.TipoDispositivo = pChave.TipoDocumento + " " + pChave.Documento;
                        evento.SerialDispositivo = pChave.Data.ToShortDateString();
                        evento.BateriaDispositivo = pChave.HoraInicial.ToShortTimeString() + " - " + pChave.HoraFinal.ToShortTimeString();
                        evento.InfoLOG = pChave.Observacao;

                        db.PRT_Evento.Add(evento);
                        db.SaveChanges();
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Retorna acionadores
        /// </summary>
        [HttpGet, Route("{pToken}/{pChaveUsuario}/")]
        public PRT_AcionadorDTO[] RetornaAcionadores(string pToken, string pChaveUsuario)
        {
            // Lists the client's actuators enabled for the app, sorted by Ordem. Actuators are
            // filtered by client only, so the unit matters just for the check below.
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        // For client 4308, only unit "901" gets the list; every other unit of that
                        // client receives null.
                        if(CodigoCliente == 4308 && NumeroApartamento != "901")
                        {
                            return null;
                        }

                        var acionadores = db.PRT_Acionador
                            .Where(w => w.CodigoCliente == CodigoCliente && w.HabilitaApp)
                            .OrderBy(o => o.Ordem)
                            .ToList();

                        return acionadores.ToArray();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Retorna acionadores visitante
        /// </summary>
        [HttpGet, Route("{pToken}/{pChaveUsuario}/")]
        public PRT_AcionadorDTO[] RetornaAcionadoresVisitante(string pToken, string pChaveUsuario)
        {
            // Same as RetornaAcionadores, but selects actuators flagged HabilitaAppVisitante, with
            // the same client 4308 restriction to unit "901".
            try
            {
                using (var db = new DataAccess.DataAccess())
                {
                    if (TokenCadastros == pToken)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if (CodigoCliente == 4308 && NumeroApartamento != "901")
                        {
                            return null;
                        }

                        var acionadores = db.PRT_Acionador
                            .Where(w => w.CodigoCliente == CodigoCliente && w.HabilitaAppVisitante)
                            .OrderBy(o => o.Ordem)
                            .ToList();

                        return acionadores.ToArray();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
