/*
 * Sends people to Intelbras facial readers over HTTP, attaching the reader's user and password to
 * each request. EnviarFace first probes the reader's clock endpoint to tell an unreachable reader,
 * wrong credentials and a ready reader apart. On success it either removes all access cards of the
 * person, or inserts a card and replaces the person's face with the supplied photo.
 * EnviarFacialXPE posts one user with an embedded base64 photo to a porter device's JSON API. Both
 * methods report their outcome as status strings instead of throwing.
 */
using Rennerio.Classes;
using Rennerio.Web.API.DataAccess;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;


namespace Rennerio.Web.API.Classes.Auxiliares.EnvioFacial.Conexoes
{
    public class csConexaoIntelbrasFacial : IDisposable
    {
        public csConexaoIntelbrasFacial()
        {}
        public void Dispose()
        {}

        /// <summary>
        /// pExclusao selects removal instead of registration. pFoto is used only when the person's
        /// CodigoImagem is above zero.
        /// </summary>
        public string EnviarFace(PRO_Intelbras_FacialDTO pLeitorFacial, PRT_PessoaDTO pPessoa, PRT_ImagemDTO pFoto, bool pExclusao)
        {
            try
            {
                RestClient client = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta
                + "/cgi-bin/global.cgi?action=getCurrentTime");
                RestRequest request = new RestRequest(Method.GET);
                request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);
                // The probe only classifies the connection: its status picks the branch below, and
                // its content is never read.
                IRestResponse responseAuthorization = client.Execute(request);

                // RestSharp reports status 0 when no HTTP response arrived, so the transport error
                // message is returned as is.
                if (responseAuthorization.StatusCode == 0)
                {
                    return responseAuthorization.ErrorException.Message;
                }

                if (responseAuthorization.StatusCode == HttpStatusCode.Unauthorized)
                {
                    return "Usuario ou Senha incorretos no receptor";
                }

                if (responseAuthorization.StatusCode == HttpStatusCode.OK)
                {
                    try
                    {
                        if(pExclusao)
                        {
                             
                            try
                            {
                                // Finds every AccessControlCard record with this UserID; the reply
                                // is text with one key=value pair per line.
                                client = new RestClient("http://" + pLeitorFacial.Host
                                    + ":" + pLeitorFacial.Porta + "/cgi-bin/recordFinder.cgi?action=find"
                                 + "&name=AccessControlCard&condition.UserID=" + pPessoa.CodigoPessoa);
                                request = new RestRequest(Method.GET);
                                request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);
                                responseAuthorization = client.Execute(request);
                                if(responseAuthorization != null && responseAuthorization.StatusCode == HttpStatusCode.OK)
                                {
                                    if(responseAuthorization.Content.Contains("RecNo"))
                                    {

                                        // Keeps only the lines that name a RecNo. The record
                                        // number is the text after the last '=', so a line ending
                                        // in RecNo=7 yields 7.
                                        List<string> lista = responseAuthorization.Content.Split(new string[1] { "\r\n" }, System.StringSplitOptions.None)
                                        .Where(w => w.Contains("RecNo")).ToList();

                                        foreach (string reco in lista)
                                        {
                                            string RecoNovo = reco.Split(new char[1] { '=' }).LastOrDefault();

                                            client = new RestClient("http://" + pLeitorFacial.Host
                                   + ":" + pLeitorFacial.Porta + "/cgi-bin/recordUpdater.cgi?action=remove"
                                + "&name=AccessControlCard&recno=" + RecoNovo);
                                            request = new RestRequest(Method.GET);
                                            request.Credentials = new NetworkCredential(pLeitorFacial.Usuario,
                                                pLeitorFacial.Senha);
                                            responseAuthorization = client.Execute(request);

                                            // Stops at the first removal that fails, so earlier
                                            // records stay removed and later ones remain.
                                            if (responseAuthorization == null || responseAuthorization.StatusCode != HttpStatusCode.OK)
                                                return "400 Badrequest";
                                        }
                                    }


                                    // Reached when the finder answered 200 and every removal was
                                    // accepted, even with no records found.
                                    return "200 OK(Exluído com sucesso!)";
                                }
                                return "400 Badrequest";

                            }
                            catch (Exception err)
                            {
                                return "400 BadRequest( " + err.Message.ToString() + " )";
                            }
                            

                        }
                        else
                        {
                            try
                            {
                                // CardNo ({0}, filled by string.Format) and UserID are both
                                // CodigoPessoa. CardName is always exactly 10 characters: "Ana"
                                // becomes "Ana" plus 7 spaces, and "Maria Aparecida" becomes
                                // "Maria Apar". A null Nome throws, and its message is returned.
                                string ConfigFacial = "http://"
                        + pLeitorFacial.Host + ":" + pLeitorFacial.Porta
                        + "/cgi-bin/recordUpdater.cgi?action=insert"
                        + "&name=AccessControlCard&CardNo=" + "{0}"
                        + "&CardType=" + "0" + "&CardStatus=" + "0" + "&Password="
                        + "" + "&CardName=" + Uri.EscapeDataString(pPessoa.Nome.PadRight(10, ' ').Substring(0, 10)) + "&UserID="
                        + pPessoa.CodigoPessoa + "&Doors[0]=" + "0"
                        + "&UseTime=" + "200"
                        + "&ValidDateStart=" + "2020-03-09 00:00:00" + "&ValidDateEnd="
                        + "2035-03-01 00:00:00" + "&TimeSections[0]=" + "255";
                                // Fills the {0} placeholder with the person code.
                                client = new RestClient(string.Format(ConfigFacial, pPessoa.CodigoPessoa));
                                request = new RestRequest(Method.GET);
                                request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);
                                // The insert's status is read but not checked, so the face steps
                                // below run whatever the reader answered.
                                responseAuthorization = client.Execute(request);
                                if (responseAuthorization != null)
                                {
                                    HttpStatusCode status = responseAuthorization.StatusCode;
                                }

                                if (pPessoa.CodigoImagem > 0)
                                {
                                    // Pauses 50 ms between the card insert and the face requests.
                                    System.Threading.Thread.Sleep(50);
                                    if (pFoto != null)
                                    {
                                        client = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta
                                        + "/cgi-bin/FaceInfoManager.cgi?action=remove&UserID=" + pPessoa.CodigoPessoa.ToString());
                                        request = new RestRequest(Method.POST);
                                        request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);
                                        responseAuthorization = client.Execute(request);
                                        if (responseAuthorization != null)
                                        {
                                            HttpStatusCode status = responseAuthorization.StatusCode;
                                        }

                                        string face64 = Convert.ToBase64String(pFoto.Imagem);
                                        client = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta
                                        + "/cgi-bin/FaceInfoManager.cgi?action=add");
                                        request = new RestRequest(Method.POST);

                                        request.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                                        // The photo goes base64-encoded in FaceData, and the name
                                        // is padded or cut to 10 characters as in CardName.
                                        var bodyIn = new { UserID = pPessoa.CodigoPessoa.ToString(), UserInfo = new { UserName = pPessoa.Nome.PadRight(10, ' ').Substring(0, 10), FaceData = new string[] { face64 } } };
                                        request.AddJsonBody(bodyIn);
                                        responseAuthorization = client.Execute(request);
                                        if (responseAuthorization != null && responseAuthorization.StatusCode == HttpStatusCode.OK)
                                        {
                                            return "200 OK \n";
                                        }

                                        return "400 BadRequest(Verificar requisitos da foto)";
                                    }
                                    // Returned when pFoto is null. The next return covers a
                                    // CodigoImagem of zero or less, so both cases share one
                                    // message.
                                    return "400 BadRequest(Foto nao encontrada)";
                                }
                                return "400 BadRequest(Foto nao encontrada)";
                            }
                            catch (Exception err)
                            {
                                return "400 BadRequest( " + err.Message.ToString() + " )";
                            }
                        }
                    }
                    catch (Exception err)
                    { }
                }

                // Reached when the probe status was neither 0, 401 nor 200.
                return "400 BadRequest(Erro não identificado ao fazer login no equipamento!)";
            }
            catch (Exception err)
            {
                return "400 BadRequest( " + err.Message.ToString() + " )";
            }
        }

        /// <summary>
        /// A null pImagem or pPessoa throws inside the try and ends as the plain "400 BadRequest".
        /// </summary>
        public string EnviarFacialXPE(PRO_Int_PorteiroDTO pLeitor, PRT_PessoaDTO pPessoa, PRT_ImagemDTO pImagem)
        {
            try
            {
                using(DataAccess.DataAccess da = new DataAccess.DataAccess())
                {
                    string face64 = Convert.ToBase64String(pImagem.Imagem);
                    // userName joins name and unit; for example, Nome Ana and Unidade 12 give "Ana
                    // - UND 12". The card number, password, validity and doors are sent empty.
                    var add = new
                    {
                        userId = pPessoa.CodigoPessoa.ToString(),
                        userName = pPessoa.Nome + " - UND " + pPessoa.Unidade,
                        cardNo = "",
                        password = "",
                        userType = 1,
                        validStart = "",
                        validEnd = "",
                        doors = "",
                        status = 1,
                        remark = "",
                        faceImage = face64
                    };
                    // Wraps the single user in the target/action/data envelope that the /api
                    // endpoint receives.
                    var body = new { target = "user", action = "add", data = new { users = new[] { add } } };

                    string ip = "http://" + pLeitor.HostIP + ":" + pLeitor.Porta + "/api";

                    RestClient client = new RestClient(ip);
                    RestRequest requisicao = new RestRequest(Method.POST);
                    requisicao.Credentials = new NetworkCredential(pLeitor.Usuario, pLeitor.Senha);

                    requisicao.AddJsonBody(body);
                    IRestResponse resposta = client.Execute(requisicao);

                    if(resposta != null && resposta.StatusCode == HttpStatusCode.OK)
                    {
                        return "200 OK";
                    }
                    return "400 BadRequest";

                }


            }
            catch(Exception err)
            {
                return "400 BadRequest";
            }
            
        }
    }

    /// <summary>
    /// Holds one access event with its source address, port and channel; the event details sit in
    /// AccessControllerEvent.
    /// </summary>
    public class AccessLog
    {
        public string ipAddress { get; set; }
        public int portNo { get; set; }
        public int channelID { get; set; }
        public DateTime dateTime { get; set; }
        public int activePostCount { get; set; }
        public string eventType { get; set; }
        public string eventState { get; set; }
        public string eventDescription { get; set; }
        public AccessControllerEvent AccessControllerEvent { get; set; }
    }

    /// <summary>
    /// Detail fields of an access event, including the person's employee number as a string.
    /// </summary>
    public class AccessControllerEvent
    {
        public string deviceName { get; set; }
        public int majorEventType { get; set; }
        public int subEventType { get; set; }
        public string name { get; set; }
        public int reportChannel { get; set; }
        public int cardReaderKind { get; set; }
        public int cardReaderNo { get; set; }
        public int verifyNo { get; set; }
        public string employeeNoString { get; set; }
        public int serialNo { get; set; }
        public string userType { get; set; }
        public string currentVerifyMode { get; set; }
        public bool currentEvent { get; set; }
        public int frontSerialNo { get; set; }
        public string attendanceStatus { get; set; }
        public int statusValue { get; set; }
        public string mask { get; set; }
        public int picturesNumber { get; set; }

    }

}
