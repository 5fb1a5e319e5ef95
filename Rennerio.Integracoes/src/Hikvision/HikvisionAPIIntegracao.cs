using System;
using System.Net.Http;
using System.Drawing;
using RestSharp;
using Rennerio.Integracoes.Hikvision.Classes;
using Newtonsoft.Json;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using Rennerio.Integracoes.RestSharp;
using Rennerio.Classes;
using System.Collections.Generic;
using Rennerio.Integracoes.Base.DTO;
using Rennerio.Integracoes.Base.Abstracao;
using System.Diagnostics;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Rennerio.Integracoes.Hikvision
{
    /// <summary>
    /// Terminal integration; mensagemErro holds the device's response body after a failed call.
    /// </summary>
    public class HikvisionAPIIntegracao : IntegracaoAbstracao
    {
        /// <summary>
        /// restClient is only set by the other constructor, so this one always throws.
        /// </summary>
        public HikvisionAPIIntegracao()
        {
            marca = "HIKVISION";
            if ( restClient == null)
                throw new Exception("NÃO FOI POSSIVEL CONECTAR");
        }


        
        /// <summary>
        /// Supplies host, port, credentials and the Codigo used in notification paths; it is read
        /// by the constructor and by the tipo and codigo properties.
        /// </summary>
        private readonly PRO_Hikvision_FacialDTO facial;
        private readonly RestClient restClient;
        /// <summary>
        /// Each operation replaces this field before executing, so it only ever holds the most
        /// recent request.
        /// </summary>
        private RestRequest restRequest;

        /// <summary>
        /// tipo and codigo form the notification path; with no facial they give "" and 0.
        /// </summary>
        private string tipo => facial != null ? "Facial" : "";

        /// <summary>
        /// Used together with tipo by enviaConfiguracoes to build the per-device URL path.
        /// </summary>
        private int codigo => facial!=null ? facial.Codigo : 0;

        public HikvisionAPIIntegracao(PRO_Hikvision_FacialDTO facial)
        {
            marca = "HIKVISION";
            this.facial = facial;
            // An empty or "0" port becomes 80 and is stored back onto the facial object passed in.
            if (string.IsNullOrEmpty(facial.Porta) || facial.Porta== "0")
                facial.Porta = "80";
            var option = new RestClientOptions($"http://{facial.Host}:{facial.Porta}/ISAPI/")
            {
                Authenticator = new DigestAuthenticator(facial.Usuario, facial.Senha)
            };
            // Built once per instance and reused by every operation, so the digest credentials
            // apply to every request.
            restClient = new RestClient(option);
            
            
        }

       

        /// <summary>
        /// porta and tempoEspera are not used; the request always targets door 65535.
        /// </summary>
        public override bool acionar(int porta, int tempoEspera)
        {
            try
            {

                // The command body comes entirely from RemoteControlDoor's defaults, serialized to
                // XML by SerializeUtil.ExtrairXML.
                RemoteControlDoor remoteControlDoor = new RemoteControlDoor();
                var body = SerializeUtil.ExtrairXML(remoteControlDoor);
                restRequest = new RestRequest("AccessControl/RemoteControl/door/65535", Method.Put);
                restRequest.AddParameter("application/xml", body, ParameterType.RequestBody);
                var response = restClient.Execute(restRequest);
                // On failure the device's reply body is kept for the caller; the success flag
                // itself is what gets returned.
                if (!response.IsSuccessful)
                    mensagemErro = response.Content;
                return response.IsSuccessful;
            }
            catch (Exception ex)
            {
                // Exceptions from building or executing the request are only printed, and
                // Debug.Print is active only in debug builds; control then falls through to return
                // false.
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// The capabilities query runs first; if it fails this throws, but a failed capture returns
        /// null.
        /// </summary>
        public override Facial capturaFacial()
        {

            // The capabilities query checks whether face capture is available before the capture
            // itself is requested.
            var resource = "AccessControl/CaptureFaceData/capabilities";
            restRequest = new RestRequest(resource, Method.Get);
            RestResponse response = restClient.Execute(restRequest);
            if (!response.IsSuccessful)
                mensagemErro = response.Content;

            if (response.IsSuccessful)
            {

                restRequest = new RestRequest("AccessControl/CaptureFaceData", Method.Post);
                restRequest.AddHeader("Content-Type", "application/xml");
                // The Accept header lists text types, yet the reply is read as raw multipart bytes
                // by parseMimeContent.
                restRequest.AddHeader("Accept", "text/html, application/xhtml+xml");
                // The capture condition is sent with CaptureFaceDataCond's default values.
                var ddd = new CaptureFaceDataCond();
                var body = SerializeUtil.ExtrairXML(ddd);

                restRequest.AddParameter("application/xml", body, ParameterType.RequestBody);
                RestResponse response2 = restClient.Execute(restRequest);
                if (!response2.IsSuccessful)
                    mensagemErro = response2.Content;

                if (response2.IsSuccessful)
                {
                    // parseMimeContent either returns the Base64 image or throws, so a successful
                    // HTTP reply without an image surfaces as an exception rather than a null.
                    return new Facial(parseMimeContent(response2));
                }

                // Reached only when the capture request itself fails; mensagemErro then holds the
                // reply body.
                return null;
            }
            else
            {
                throw new Exception("Não foi possivel capturar!");
            }



        }

        /// <summary>
        /// Reads the multipart reply line by line with Encoding.Default, keeping only the JPEG part
        /// as Base64.
        /// </summary>
        private string parseMimeContent(RestResponse response)
        {
            try
            {
                // The boundary name is fixed here and is not read from the response's Content-Type
                // header.
                var boundary = "MIME_boundary";

                using (MemoryStream memoryStream = new MemoryStream(response.RawBytes))
                {
                    // The decoded text is used only to find the part headers; the image bytes are
                    // taken from RawBytes, so any bytes lost in text decoding do not affect the
                    // returned image.
                    using (StreamReader reader = new StreamReader(memoryStream, Encoding.Default))
                    {
                        var line = "";
                        string jsonBody="";
                        var json = false;
                        var image = false;
                        byte[] imageByteArray = null;
                        // A small state machine: the header lines switch the json or image mode
                        // on, and each boundary line switches both off.
                        while ((line = reader.ReadLine()) != null)
                        {
                            // Each boundary line resets both flags, so a part's content is
                            // gathered only after its own header.
                            if (line.Contains("--" + boundary))
                            {
                                json = false;
                                image = false;
                            }
                            else if (line.Contains("Content-Type:application/xml"))
                                json = true;
                            else if (line.Contains("Content-Type:image/jpeg"))
                            {
                                image = true;
                                // Skips the line right after the image header before the body is
                                // read.
                                line = reader.ReadLine();
                                Debug.Print(line);
                            }
                            else if (json)
                            {
                                // Blank lines are skipped, and the non-blank lines of the XML part
                                // are joined into jsonBody with no separators.
                                if (line.Trim().Length>0)
                                    jsonBody += line;
                                
                            }
                            else if (image)
                            {
                                // The image bytes are taken from the raw response, up to the
                                // trailing boundary, and the loop then ends because the reader is
                                // exhausted.
                                reader.ReadToEnd();
                                // Searches the whole raw byte array again from the start, so the
                                // result does not depend on the current reader position.
                                imageByteArray = extrairImagem(response.RawBytes, boundary);
                            }


                        }
                        // With no image bytes the capture fails with an exception rather than a
                        // null.
                        if (imageByteArray != null && imageByteArray.Length > 0)
                        {
                            // For example, image bytes starting FF D8 FF encode to a Base64 string
                            // starting "/9j/".
                            return Convert.ToBase64String(imageByteArray);
                        }
                        else
                            throw new Exception("Falha ao capturar!");
                    }
                   
                }
                
            }
            catch (Exception ex)
            {
                // Any error here, including the missing-image exception above, propagates to the
                // caller of capturaFacial.
                throw ex;
            }


        }



        /// <summary>
        /// Locates the JPEG header text, then the JPEG start-of-image marker FF D8 after it, then
        /// the next "--" plus boundary after that. For example, a header at 100, FF D8 at 130 and a
        /// boundary at 5000 preceded by "\r\n" give an end of 4998 and a 4868-byte image.
        /// </summary>
        private static byte[] extrairImagem(byte[] raw, string boundary)
        {
            var cabecalho = indiceBytes(raw, Encoding.ASCII.GetBytes("Content-Type:image/jpeg"), 0);
            // A null result makes parseMimeContent throw "Falha ao capturar!".
            if (cabecalho < 0) return null;
            var inicio = indiceBytes(raw, new byte[] { 0xFF, 0xD8 }, cabecalho);
            // The marker search starts at the header position, so any FF D8 bytes that appear
            // before the header are ignored.
            if (inicio < 0) return null;
            var fim = indiceBytes(raw, Encoding.ASCII.GetBytes("--" + boundary), inicio);
            // With no closing boundary the image runs to the end of the response.
            if (fim < 0) fim = raw.Length;
            while (fim > inicio && (raw[fim - 1] == '\r' || raw[fim - 1] == '\n')) fim--;
            // The trimming loop above stops at inicio, so the length is never negative; if only
            // line breaks follow the marker, the length is zero.
            var imagem = new byte[fim - inicio];
            Array.Copy(raw, inicio, imagem, 0, imagem.Length);
            return imagem;
        }

        /// <summary>
        /// Naive byte search that returns the first index at or after inicio where padrao matches,
        /// or -1 when there is none.
        /// </summary>
        private static int indiceBytes(byte[] dados, byte[] padrao, int inicio)
        {
            // The upper bound keeps dados[i + j] in range; for example, with 10 data bytes and a
            // 2-byte pattern, i goes no higher than 8.
            for (int i = inicio; i <= dados.Length - padrao.Length; i++)
            {
                int j = 0;
                while (j < padrao.Length && dados[i + j] == padrao[j]) j++;
                if (j == padrao.Length) return i;
            }
            return -1;
        }

        /// <summary>
        /// The MemoryStream is left open because Image.FromStream needs its stream for the image's
        /// lifetime; null input throws here, unlike in ConverteArrayEmImagem.
        /// </summary>
        public Image ConvertStringInImage(byte[] sbbytes)
        {
            return Image.FromStream(new MemoryStream(sbbytes));
        }

        public Image ConverteArrayEmImagem(byte[] pByteArray)
        {
            try
            {
                // Null or empty input returns null instead of throwing.
                if (pByteArray == null || pByteArray.Length == 0) return null;
                MemoryStream ms = new MemoryStream(pByteArray);
                // The stream is not disposed, for the same reason as in ConvertStringInImage.
                return Image.FromStream(ms);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The capabilities query runs first; if it fails this throws, and a failed capture or
        /// empty finger data gives null.
        /// </summary>
        public override Template capturaTemplate(int captureIndex)
        {
            // Same capabilities check as capturaFacial, but for fingerprint capture.
            var resource = "AccessControl/CaptureFingerPrint/capabilities";
            restRequest = new RestRequest(resource, Method.Get);
            RestResponse response = restClient.Execute(restRequest);
            if (!response.IsSuccessful)
                mensagemErro = response.Content;

            if (response.IsSuccessful)
            {

                resource = "AccessControl/CaptureFingerPrint";
                restRequest = new RestRequest(resource, Method.Post);
                restRequest.AddHeader("Content-Type", "application/xml");
                // captureIndex is handed to CaptureFingerPrintRequest as its finger index.
                var body = new CaptureFingerPrintRequest(captureIndex);
                string bodyXml = SerializeUtil.ExtrairXML(body);
                restRequest.AddParameter("application/xml", bodyXml, ParameterType.RequestBody);
                RestResponse<CaptureFingerPrintResponse> response2 = restClient.Execute<CaptureFingerPrintResponse>(restRequest);
                if (!response2.IsSuccessful)
                    mensagemErro = response2.Content;
                if (response2.IsSuccessful && response2.Data?.FingerData != null)
                {
                    // Template is built straight from the device's response object.
                    return new Template(response2.Data);
                }
                return null;
            }
            else
            {
                throw new Exception("Não foi possivel capturar!");
            }

         

            
        }

        /// <summary>
        /// The host and hostType are passed through unchanged, and the list is serialized with
        /// SerializeUtil.ExtrairXML rather than written by hand.
        /// </summary>
        public override bool enviaConfiguracoes(string hostType, string host, string porta)
        {
            var resource = "Event/notification/httpHosts";
            restRequest = new RestRequest(resource, Method.Put);
            // Builds a path per device, e.g. tipo "Facial" and codigo 3 give /HikVision/Facial/3.
            var listaConfiguracoes = new HttpHostNotificationList(new HttpHostNotification($"/HikVision/{tipo}/{codigo}", host, porta, hostType));
            string xml = SerializeUtil.ExtrairXML(listaConfiguracoes);
            restRequest.AddParameter(ContentType.Xml, xml, ParameterType.RequestBody);
            var response = restClient.Execute(restRequest);
            if (!response.IsSuccessful)
                mensagemErro = response.Content;
            return response.IsSuccessful;
        }

        public override bool enviaDataHora(DateTime dateTime)
        {

            // The date and time wire format is entirely up to TimeHik.
            TimeHik timeHik = new TimeHik(dateTime);
            restRequest = new RestRequest("System/time", Method.Put);
            restRequest.AddHeader("Content-Type", "application/xml");
            string xml = SerializeUtil.ExtrairXML(timeHik);
            restRequest.AddParameter(ContentType.Xml, xml, ParameterType.RequestBody);
            var response = restClient.Execute(restRequest);
            if (!response.IsSuccessful)
                mensagemErro = response.Content;
            return response.IsSuccessful;
        }

        public override bool enviaFacial(ADM_ParametroDTO paramentro, PRT_PessoaDTO usuario, PRT_ImagemDTO facial)
        {
            
            // The device is handed a URL from which it fetches the image itself, so the server
            // host and port must be reachable from the terminal.
            var data = new FaceRecord("http://"+paramentro.HostServidor+":"+paramentro.PortaServidorWebAPI+"/imagem/"+facial.Codigo.ToString(), usuario.CodigoPessoa.ToString(), usuario.Nome);
            // Only one face goes in per call, keyed by the person's CodigoPessoa as text;
            // removerFacial deletes by the same key.
            restRequest = new RestRequest("Intelligent/FDLib/FDSetUp?format=json", Method.Put);
            restRequest.AddJsonBody(data);
            var response = restClient.Execute(restRequest);
            if (!response.IsSuccessful)
                mensagemErro = response.Content;
            return response.IsSuccessful;
        }

        /// <summary>
        /// Sends each template separately and gathers every failure body; returns true only when
        /// none failed. An empty list returns true.
        /// </summary>
        public override bool enviaTemplate(object usuario, List<object> templates)
        {
            // Cleared first because failures are appended, not assigned.
            mensagemErro = "";
            // A usuario that is not a PRT_PessoaDTO throws InvalidCastException before any request
            // is sent.
            var usr = (PRT_PessoaDTO)usuario;
            foreach (var item in templates)
            {
                // Each item must be a PRT_TemplateDTO; a wrong type throws partway through, after
                // the earlier templates have already been sent.
                var template = (PRT_TemplateDTO)item;
                var data = new FingerPrintRecord(usr.CodigoPessoa.ToString(), template.Template, template.Panico);
                // A new request is made for each template, so one failure does not stop the
                // remaining uploads.
                restRequest = new RestRequest("AccessControl/FingerPrint/SetUp?format=json", Method.Post);
                restRequest.AddJsonBody(data);
                var response = restClient.Execute(restRequest);
                // Even a failed reply with an empty body still appends a newline, so that failure
                // is still counted below.
                if (!response.IsSuccessful)
                    mensagemErro += response.Content+Environment.NewLine;
            }
                
            // For example, three templates with one failure give a one-line mensagemErro and a
            // result of false.
            return string.IsNullOrEmpty(mensagemErro);
        }

        public override bool enviaUsuario(PRT_PessoaDTO usuario,int numeroRota)
        {
            restRequest = new RestRequest("AccessControl/UserInfo/SetUp?format=json", Method.Put);
            // The route number is passed to UserInfo as text, along with the whole person record.
            UserInfo userInfo = new UserInfo(usuario, numeroRota.ToString());
            restRequest.AddJsonBody(userInfo);
            var response = restClient.Execute(restRequest);
            if (!response.IsSuccessful)
                mensagemErro = response.Content;
            return response.IsSuccessful;
        }

        /// <summary>
        /// mensagemErro is not set on failure.
        /// </summary>
        public override bool reiniciaEquipamento()
        {
            // The reboot request has no body; only the HTTP success flag is reported.
            restRequest = new RestRequest("System/reboot", Method.Put);
            RestResponse response = restClient.Execute(restRequest);
            return response.IsSuccessful;
        }

        public override bool removerDispositivo(PRT_DispositivoDTO dispositivoDTO)
        {
            // The delete condition is sent as a JSON body on a PUT.
            restRequest = new RestRequest("AccessControl/CardInfo/Delete?format=json", Method.Put);
            // FacilityCode is sent as the card number to delete.
            CardInfoDelCondResquest req = new CardInfoDelCondResquest(dispositivoDTO.FacilityCode);
            restRequest.AddJsonBody(req);
            var response = restClient.Execute(restRequest);
            if (!response.IsSuccessful)
                mensagemErro = response.Content;
            return response.IsSuccessful;
            
        }

        

        public override bool removerFacial(PRT_PessoaDTO usuario)
        {

            // Always deletes from face library 1 of type blackFD.
            restRequest = new RestRequest("Intelligent/FDLib/FDSearch/Delete?format=json&FDID=1&faceLibType=blackFD", Method.Put);
            // The face record to delete is identified by CodigoPessoa as text.
            FaceRecordDelRequest faceRecordDelRequest = new FaceRecordDelRequest(usuario.CodigoPessoa.ToString());
            restRequest.AddJsonBody(faceRecordDelRequest);
            var response = restClient.Execute(restRequest);
            if (!response.IsSuccessful)
                mensagemErro = response.Content;
            return response.IsSuccessful;
        }

        /// <summary>
        /// Throws if the capabilities query fails; otherwise the result depends on the delete
        /// request.
        /// </summary>
        public override bool removerTemplate(object usuario)
        {
            // The capabilities check runs before deleting; its failure throws, and it does not
            // return false.
            var resource = "AccessControl/FingerPrint/Delete/capabilities?format=json";
            restRequest = new RestRequest(resource, Method.Get);
            RestResponse response = restClient.Execute(restRequest);
            if (!response.IsSuccessful)
                mensagemErro = response.Content;

            if (response.IsSuccessful)
            {

                resource = "AccessControl/FingerPrint/Delete?format=json";
                restRequest = new RestRequest(resource, Method.Put);
                // usuario must be a PRT_PessoaDTO, otherwise the cast throws.
                FingerPrintDeleteRequest body = new FingerPrintDeleteRequest(((PRT_PessoaDTO)usuario).CodigoPessoa.ToString());
                restRequest.AddJsonBody(body);
                RestResponse response2 = restClient.Execute(restRequest);
                if (!response2.IsSuccessful)
                    mensagemErro = response2.Content;
                return response2.IsSuccessful;
            }
            else
            {
                throw new Exception("Não foi possivel capturar!");
            }
        }

        public override bool removerUsuario(PRT_PessoaDTO usuario)
        {
            restRequest = new RestRequest("AccessControl/UserInfo/Delete?format=json", Method.Put);
            // The user to delete is identified by CodigoPessoa as text.
            UserInfoDelCondRequest retorno = new UserInfoDelCondRequest(usuario.CodigoPessoa.ToString());
            restRequest.AddJsonBody(retorno);
            var response = restClient.Execute(restRequest);
            if (!response.IsSuccessful)
                mensagemErro = response.Content;
            return response.IsSuccessful;

        }

        #region Not used with this terminal
        /// <summary>
        /// Nothing calls these on the terminal, so, as in IntelbrasAPIIntegracao, each throws
        /// NotImplementedException.
        /// </summary>
        public override bool enviaFacial(PRT_PessoaDTO usuario, PRT_ImagemDTO facial) => throw new NotImplementedException();
        public override bool enviarDispositivo(PRT_DispositivoDTO dispositivoDTO) => throw new NotImplementedException();
        public override List<Facial> retornaFaciais() => throw new NotImplementedException();
        public override Facial retornaFacialPorId(string id) => throw new NotImplementedException();
        public override string retornaSerial() => throw new NotImplementedException();
        public override Tag retornaTagPorId(string id) => throw new NotImplementedException();
        public override List<Tag> retornaTags() => throw new NotImplementedException();
        public override List<Template> retornaTemplatePorId(string id) => throw new NotImplementedException();
        public override List<Template> retornaTemplates() => throw new NotImplementedException();
        public override List<Usuario> retornaUsuario() => throw new NotImplementedException();
        public override Usuario retornaUsuarioPorId(string id) => throw new NotImplementedException();
        public override bool testeConexao() => throw new NotImplementedException();
        #endregion
    }



}
