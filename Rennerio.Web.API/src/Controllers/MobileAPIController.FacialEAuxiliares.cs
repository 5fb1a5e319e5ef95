/*
 * Helpers and endpoints that link person records to facial devices and to a location check.
 * SincronizarFacial loads a person with a validated photo, then pushes or removes that person on
 * every device in four device tables for the client, joining one result line per device.
 * UtilValidaFotoFacial runs a Haar-cascade face detector over an uploaded base64 image.
 * ValidaDistanciaAcionamento asks the Google Directions API for a walking route and compares its
 * length with a fixed limit. SendRouteHikVisionFacial writes through the class-level client and
 * request members, so it shares that state with other code using them.
 */
using System;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Rennerio.Web.API.DataAccess;
using Rennerio.Web.API.Classes.Auxiliares;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using RestSharp;
using System.Net;
using System.Drawing;
using System.Collections.Generic;
using Emgu.CV;
using Emgu.CV.Structure;
using Rennerio.Web.API.Classes.Auxiliares.Google;
using Rennerio.Classes;
using Newtonsoft.Json;
using Rennerio.Web.API.Classes.Auxiliares.EnvioFacial.Conexoes;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileAPIController : ControllerBase
    {
        /// <summary>
        /// Sets up access plan pNumeroRota in two ordered PUTs: a week plan, then a plan template
        /// pointing at it. The template is sent only after the week plan returns 200, and true
        /// means both returned exactly 200; any other status, including other 2xx codes, or any
        /// exception gives false.
        /// </summary>
        private bool SendRouteHikVisionFacial(CredentialCache ccUser, string HostPorta, int pNumeroRota = 64)
        {
            try
            {
                // HostPorta is joined by plain concatenation, so it must end with a slash; with
                // the default 64 the path ends in UserRightWeekPlanCfg/64?format=json.
                client = new RestClient(HostPorta + "ISAPI/AccessControl/UserRightWeekPlanCfg/" + pNumeroRota + "?format=json");
                request = new RestRequest(Method.PUT);
                request.Credentials = ccUser;

                UpdateUserRightWeekPlanCfg wp = new UpdateUserRightWeekPlanCfg();
                wp.UserRightWeekPlanCfg = new UserRightWeekPlanCfg();
                wp.UserRightWeekPlanCfg.enable = true;
                List<WeekPlanCfg> lista = new List<WeekPlanCfg>();
                // All seven entries use time segment id 1 from 00:00:00 to 23:59:59, so the plan
                // allows access at any hour of every day.
                lista.Add(new WeekPlanCfg() { week = "Monday", id = 1, enable = true, TimeSegment = new TimeSegment { beginTime = "00:00:00", endTime = "23:59:59" } });
                lista.Add(new WeekPlanCfg() { week = "Tuesday", id = 1, enable = true, TimeSegment = new TimeSegment { beginTime = "00:00:00", endTime = "23:59:59" } });
                lista.Add(new WeekPlanCfg() { week = "Wednesday", id = 1, enable = true, TimeSegment = new TimeSegment { beginTime = "00:00:00", endTime = "23:59:59" } });
                lista.Add(new WeekPlanCfg() { week = "Thursday", id = 1, enable = true, TimeSegment = new TimeSegment { beginTime = "00:00:00", endTime = "23:59:59" } });
                lista.Add(new WeekPlanCfg() { week = "Friday", id = 1, enable = true, TimeSegment = new TimeSegment { beginTime = "00:00:00", endTime = "23:59:59" } });
                lista.Add(new WeekPlanCfg() { week = "Saturday", id = 1, enable = true, TimeSegment = new TimeSegment { beginTime = "00:00:00", endTime = "23:59:59" } });
                lista.Add(new WeekPlanCfg() { week = "Sunday", id = 1, enable = true, TimeSegment = new TimeSegment { beginTime = "00:00:00", endTime = "23:59:59" } });
                wp.UserRightWeekPlanCfg.WeekPlanCfg = lista.ToArray();

                request.AddJsonBody(wp);
                IRestResponse response = client.Execute(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {

                    // A new request is built so the template body is not added beside the
                    // week-plan body already on the first one.
                    client = new RestClient(HostPorta + "ISAPI/AccessControl/UserRightPlanTemplate/" + pNumeroRota + "?format=json");
                    request = new RestRequest(Method.PUT);
                    request.Credentials = ccUser;

                    UpdateUserRightPlanTemplate upt = new UpdateUserRightPlanTemplate();
                    upt.UserRightPlanTemplate = new UserRightPlanTemplate();
                    upt.UserRightPlanTemplate.enable = true;
                    upt.UserRightPlanTemplate.holidayGroupNo = "";
                    // For example 64 gives the name ROTA 64 and weekPlanNo 64, tying the template
                    // to the week plan written above.
                    upt.UserRightPlanTemplate.templateName = "ROTA " + pNumeroRota.ToString();
                    upt.UserRightPlanTemplate.weekPlanNo = pNumeroRota;

                    request.AddJsonBody(upt);
                    response = client.Execute(request);

                    return response.StatusCode == System.Net.HttpStatusCode.OK;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                
            }
            return false;
        }

        /// <summary>
        /// Builds a cache with one Digest credential for the host URI. pHost goes through
        /// string.Format with an empty argument, so a {0} placeholder is removed and any other use
        /// of braces makes Format throw.
        /// </summary>
        private CredentialCache GetCredentialCache(string pHost, string pUserName, string pPassword)
        {
            var ccUser = new CredentialCache();
            ccUser.Add(new Uri(string.Format(pHost, "")), "Digest", new NetworkCredential(pUserName, pPassword));

            return ccUser;
        }

        private string GerarToken(int pLength = 32)
        {
            try
            {
                // The N format gives 32 hexadecimal digits with no hyphens, which is why 32 is the
                // cap.
                string token = Guid.NewGuid().ToString("N");

                // Shorter lengths keep the leading digits, e.g. 8 returns the first 8; 32 or more
                // returns all 32, never more. A negative length makes Substring throw, and the
                // catch then yields an empty string.
                if (pLength < 32)
                {
                    token = token.Substring(0, pLength);
                }

                return token;
            }
            catch (Exception ex)
            {
            }

            return "";
        }

        /// <summary>
        /// Scales so the longer side becomes 120 pixels with the aspect ratio kept, e.g. 480x240
        /// gives factor 0.25 and 120x60. Results are truncated, so 960x250 gives 120x31, and small
        /// images are enlarged: 60x30 becomes 120x60.
        /// </summary>
        private Size GetThumbnailSize(System.Drawing.Image original)
        {
            // Maximum size of any dimension.
            int maxPixels = 120;

            // Width and height.
            int originalWidth = original.Width;
            int originalHeight = original.Height;

            // Compute best factor to scale entire image based on larger dimension.
            double factor;
            if (originalWidth > originalHeight)
            {
                factor = (double)maxPixels / originalWidth;
            }
            else
            {
                factor = (double)maxPixels / originalHeight;
            }

            // Return thumbnail size.
            return new Size((int)(originalWidth * factor), (int)(originalHeight * factor));
        }

        /// <summary>
        /// Answers 200 with true when at least one face is found and 400 otherwise; bad base64 or
        /// an unreadable image also ends as 400 with the exception message.
        /// </summary>
        [HttpPost]
        [Microsoft.AspNetCore.Mvc.Route("Util/ValidaFotoFacial/")]
        public IActionResult UtilValidaFotoFacial([FromHeader] string pTokenAPI, [FromBody] Classes.Auxiliares.ReceberImageBase64 pBase64Imagem)
        {
            // The == comparison is ordinal and case-sensitive.
            if (pTokenAPI != Tokeb)
            {
                return Unauthorized();
            }

            try
            {
                bool faceDetected = false;
                // Both the bitmap and its grayscale copy are disposed when the method returns;
                // detection runs on the grayscale copy.
                using var bitmap = (System.Drawing.Bitmap)Rennerio.Classes.Base.UtilClasses.ConverteArrayEmImagem(Convert.FromBase64String(pBase64Imagem.base64));
                using var image = bitmap.ToImage<Gray, byte>();

                // The cascade file is loaded by a relative path, resolved against the process's
                // current directory, and reloaded on every call.
                using (CascadeClassifier classifier = new CascadeClassifier("haarcascade_frontalface_default.xml"))
                {
                    // Each pyramid step divides the image size by 1.2, 5 neighbouring hits are
                    // needed to accept a face, and faces under 20x20 pixels are ignored.
                    Rectangle[] rectangles = classifier.DetectMultiScale(image, 1.2, 5, new Size(20, 20));
                    if (rectangles != null && rectangles.Count() > 0)
                    {
                        faceDetected = true;
                    }
                }

                if (faceDetected)
                {
                    return Ok(faceDetected);
                }
                else
                {
                    return BadRequest("Rosto não reconhecido!");
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        //O OBJETIVO DESSA VALIDAÇÃO É GARANTIR QUE O USUÁRIO ESTEJA DENTRO DO RAIO DE 1000 METROS DO PREDIO, ANTES DE CRIAR UM ACIONAMENTO
        private bool ValidaDistanciaAcionamento(string pLatLngOut, string pCodigoCliente, DataAccess.DataAccess db)
        {
            // Starts false, so an unknown client, empty response, no route or no leg all give
            // false.
            bool retValidaGoogle = false;

            try
            {
                // A code that is not an integer makes this lookup throw, and the catch passes that
                // exception on.
                var cliente = db.PRT_Cliente.Where(w => w.Codigo == Convert.ToInt32(pCodigoCliente)).FirstOrDefault();

                if (cliente != null)
                {
                    // Only a client with ValidaPerimetro true is checked; any other value skips
                    // the route call and allows the action.
                    if (cliente.ValidaPerimetro == true)
                    {
                        // Street, number, neighbourhood, city and state are joined by spaces and
                        // escaped as one query value; a null origin is sent as an empty string.
                        string endereco = Uri.EscapeDataString(cliente.Logradouro + " " + cliente.Numero.ToString() + " " + cliente.Bairro + " " + cliente.Cidade + " " + cliente.UF);

                        var mapsClient = new RestClient($"https://maps.googleapis.com/maps/api/directions/json?origin={Uri.EscapeDataString(pLatLngOut ?? "")}&destination={endereco}&mode=walking&key=YOUR_GOOGLE_MAPS_API_KEY");
                        var mapsRequest = new RestRequest(Method.GET);
                        mapsRequest.AddHeader("content-type", "application/json");

                        IRestResponse response = mapsClient.Execute(mapsRequest);
                        var content = response.Content;

                        if (content != null)
                        {
                            var maps = JsonConvert.DeserializeObject<Rennerio.Web.API.Framework.RootObject>(content);

                            if (maps != null)
                            {
                                var gw = maps.routes.FirstOrDefault();

                                if (gw != null)
                                {
                                    // Only the first route is used, and of its legs the one
                                    // sorting first by distance is kept.
                                    var dis = gw.legs.OrderBy(o => o.distance).FirstOrDefault();

                                    if (dis != null)
                                    {
                                        // The Directions API reports distance.value in meters, and
                                        // the test is strict: 999 passes, 1000 fails.
                                        if ((dis.distance.value < 1000) == true)
                                        {
                                            retValidaGoogle = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                        retValidaGoogle = true;
                }
            }
            catch (Exception ex)
            {
                // Every exception, including those from the HTTP call and JSON parsing, is
                // rethrown, so callers see failures rather than false.
                throw ex;
            }

            return retValidaGoogle;
        }

        private string[] categoriaPrestador = new string[] { "PRESTADOR", "ENTREGADOR" };
        private string[] categoriaFuncionario = new string[] { "FUNCIONARIO (UNIDADE)" };
        private string[] categoriaVisitante = new string[] { "VISITANTE" };
        

        /// <summary>
        /// Returns the per-device results joined as text.
        /// </summary>
        [HttpPost]
        [Route("SincronizarFacial")]
        public ActionResult SincronizarFacial([FromHeader] string pTokenAPI, [FromHeader] string pCodPessoa, [FromHeader] string pCodCliente, [FromHeader] string action)
        {            
            if (pTokenAPI != Tokeb)
            {
                return Unauthorized();
            }

            try
            {
                string retorno = "";

                // A non-integer header makes Convert.ToInt32 throw, ending as 400 with the
                // message. Both INSERT and DELETE require a linked photo and ValidadoFacial;
                // otherwise the response is 400 with no body.
                var codPessoa = Convert.ToInt32(pCodPessoa);
                var codCliente = Convert.ToInt32(pCodCliente);

                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    //Busca pessoa pelo código
                    var pessoa = db.PRT_Pessoa.Where(w => w.CodigoCliente == codCliente && w.CodigoReferencia == codPessoa).FirstOrDefault();

                    //Restrição se não possuir foto ou o usuário não for liberado no facial
                    if (pessoa != null && pessoa.CodigoImagem > 0 && pessoa.ValidadoFacial)  
                    {
                        // Null if the photo row no longer exists; it is still passed to the
                        // Intelbras and ControlID calls.
                        var imagem = db.PRT_Imagem.Where(w => w.Codigo == pessoa.CodigoImagem).FirstOrDefault();

                        //Busca configurações Intelbars
                        var equiIntelbrasList = db.PRO_Intelbras_Facial.Where(w => w.CodigoCliente == codCliente).ToList();

                        //Busca configurações ControlID
                        var equiControlIDList = db.PRO_ControlID_Facial.Where(w => w.CodigoCliente == codCliente).ToList();

                        //Busca configurações Hikvision
                        var equiHikvisionList = db.PRO_Hikvision_Facial.Where(w => w.CodigoCliente == codCliente).ToList();

                        //Busca configurações Intelbras XPE 
                        var equiIntelbrasPorteiro = db.PRO_Int_Porteiro.Where(w => w.CodigoCliente == codCliente && w.Modelo == "XPE 3200").ToList();


                        // Each device gets its own connection, disposed before the next, and adds
                        // a line of the form Descricao - result with a newline.
                        if (equiIntelbrasList.Count > 0)
                        {
                            foreach(var equiIntelbras in equiIntelbrasList)
                            {
                                using (var conexaoIntelbras = new csConexaoIntelbrasFacial())
                                {
                                    // action must be exactly INSERT or DELETE; any other value
                                    // adds nothing, yet the response is still 200 with an empty
                                    // string.
                                    if (action == "INSERT")
                                    {
                                        retorno += $"{equiIntelbras.Descricao} - {conexaoIntelbras.EnviarFace(equiIntelbras, pessoa, imagem, false)}\n";
                                    }
                                    else if (action == "DELETE")
                                    {
                                        retorno += $"{equiIntelbras.Descricao} - {conexaoIntelbras.EnviarFace(equiIntelbras, pessoa, imagem, true)}\n";
                                    }
                                }
                            }
                        }

                        if(equiControlIDList.Count > 0)
                        {
                            foreach(var equiControlID in equiControlIDList)
                            {
                                // Removal here uses pessoa.CodigoPessoa, not the reference code
                                // from the header.
                                using (csConexaoControlIDFacial conexaoControlID = new csConexaoControlIDFacial(equiControlID, imagem))
                                {
                                    if (action == "INSERT")
                                    {
                                        retorno += $"{equiControlID.Descricao} - {conexaoControlID.CriarUsuario(pessoa)}\n";
                                    }
                                    else if (action == "DELETE")
                                    {
                                        retorno += $"{equiControlID.Descricao} - {conexaoControlID.Excluir(pessoa.CodigoPessoa).ToString()}\n";
                                    }
                                }
                            }
                        }

                        if(equiHikvisionList.Count > 0)
                        {
                            foreach(var equiHikvision in equiHikvisionList)
                            {
                                using (csConexaoHikVisionFacial conexaoHikvision = new csConexaoHikVisionFacial(equiHikvision))
                                {
                                    if (action == "INSERT")
                                    {
                                        retorno += $"{equiHikvision.Descricao} - {conexaoHikvision.EnviarPessoa(pessoa)}\n";
                                    }
                                    else if (action == "DELETE")
                                    {
                                        retorno += $"{equiHikvision.Descricao} - {conexaoHikvision.DeletarPessoa(pessoa).ToString()}\n";
                                    }
                                }
                            }
                        }

                        // Only rows whose Modelo is exactly XPE 3200 are loaded, and they handle
                        // INSERT alone, so DELETE adds no line for them.
                        if(equiIntelbrasPorteiro.Count > 0)
                        {
                            foreach(var equiIntelbrasXPE in equiIntelbrasPorteiro)
                            {
                                using (var conexIntelbrasXPE = new csConexaoIntelbrasFacial())
                                {
                                    if (action == "INSERT")
                                    {
                                        retorno += $"{equiIntelbrasXPE.Descricao} - {conexIntelbrasXPE.EnviarFacialXPE(equiIntelbrasXPE, pessoa, imagem)}\n";
                                    }
                                }
                            }
                        }

                        return Ok(retorno);
                    }

                    return BadRequest();
                }
            }
            catch (Exception ex)
            {
                // An exception from any device stops the loop, and the lines gathered so far are
                // replaced by the exception message.
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Newtonsoft settings that write DateTime values as \/Date(milliseconds)\/ strings rather
        /// than ISO 8601.
        /// </summary>
        Newtonsoft.Json.JsonSerializerSettings mDateFormatSett = new Newtonsoft.Json.JsonSerializerSettings()
        {
            DateFormatHandling = Newtonsoft.Json.DateFormatHandling.MicrosoftDateFormat
        };        
    }
}
