/*
 * Pushes a person's access-card record and face photo to network face readers over HTTP with
 * RestSharp, and reports how each reader answered. EnviarFace and EnviarFaceVisitante follow the
 * same sequence: a GET of the reader's current time checks the credentials, then either every
 * AccessControlCard record for the person's UserID is removed, or a card record is inserted and
 * the stored face is replaced by a Base64 photo. EnviarFace reports through a RespSincronizaFacial
 * and EnviarFaceVisitante through a status string. EnviarFacialXPE posts one JSON user-add
 * command, image included, to another reader type's /api endpoint. No state is kept between calls.
 */
using Rennerio.Web.API.Classes.Auxiliares.Mobile;
using Rennerio.Classes;
using RestSharp;
using System;
using System.Linq;
using System.Net;
using System.Threading;

namespace Rennerio.API.Classes.Auxiliares.EnvioFacial.Conexoes
{
    public class csConexaoIntelbrasFacial : IDisposable
    {
        #region Construtor/Destrutor

        /// <summary>
        /// Nothing is prepared here; every method builds a new RestClient for each request it
        /// makes.
        /// </summary>
        public csConexaoIntelbrasFacial()
        {
        }

        /// <summary>
        /// No fields or connections are held, so there is nothing to release; the method only lets
        /// the class be used in a using block.
        /// </summary>
        public void Dispose()
        {
        }



        #endregion

        #region Enviar imagem e face

        /// <summary>
        /// Returns a result that starts as a failure and is marked successful only when a deletion
        /// completes or the face add answers 200. No exception leaves the method. The inner catches
        /// turn errors into a "400 BadRequest( message )" text. The outer catch builds a fresh
        /// result, because the one created inside the try is out of scope there.
        /// </summary>
        public RespSincronizaFacial EnviarFace(PRO_Intelbras_FacialDTO pLeitorFacial, PRT_PessoaDTO pPessoa, PRT_ImagemDTO pFoto,bool pExclusao)
        {
            try
            {
                // The result is stamped with the reader's code, description and type first, so
                // every early return below still shows which device answered.
                RespSincronizaFacial vRespostaRecebida = new RespSincronizaFacial();
                vRespostaRecebida.DescricaoEquip = pLeitorFacial.Descricao;
                vRespostaRecebida.CodigoEquip = pLeitorFacial.Codigo;
                vRespostaRecebida.Sucesso = false;
                vRespostaRecebida.TipoEquip = "INTELBRAS - Leitor Facial";

                #region Realiza login para envio


                RestClient vRestClient = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/global.cgi?action=getCurrentTime");
                RestRequest vRestRequest = new RestRequest(Method.GET);
                vRestRequest.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);
                IRestResponse vRestResponse = vRestClient.Execute(vRestRequest);

                // RestSharp reports StatusCode 0 when no HTTP response arrived at all, for example
                // when the host is unreachable or the request times out. In that case the
                // transport error's message is passed back.
                if ((int)vRestResponse.StatusCode == 0)
                {
                    vRespostaRecebida.RespostaEquip = vRestResponse.ErrorException.Message;
                    return vRespostaRecebida;
                }
                else if (vRestResponse.StatusCode == HttpStatusCode.Unauthorized)
                {
                    vRespostaRecebida.RespostaEquip = "Usuario ou Senha incorretos no receptor";
                    return vRespostaRecebida;
                }
                else if (vRestResponse.StatusCode == HttpStatusCode.OK)
                {

                    #endregion Realiza login para envio
                    #region Realiza envio
                    try
                    {
                        #region Exclusão
                        // pExclusao selects removal of the person's card records. Otherwise the
                        // card is inserted and the face is uploaded.
                        if (pExclusao)
                        {
                            try
                            {
                                // recordFinder looks up AccessControlCard records whose UserID
                                // equals CodigoPessoa. The reply is read as plain CRLF-separated
                                // text, not JSON.
                                vRestClient = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/recordFinder.cgi?action=find" +
                                 "&name=" + "AccessControlCard" +
                                 "&condition.UserID=" + pPessoa.CodigoPessoa);

                                vRestRequest = new RestRequest(Method.GET);
                                vRestRequest.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                                vRestResponse = vRestClient.Execute(vRestRequest);
                                if (vRestResponse != null && vRestResponse.StatusCode == HttpStatusCode.OK)
                                {
                                    #region Encontra registros
                                    // A reply without RecNo means nothing is stored for this
                                    // person, and the path still reports success below.
                                    if (vRestResponse.Content.Contains("RecNo"))
                                    {
                                        // Only lines containing RecNo are kept. The record number
                                        // is whatever follows the last '=' on each line, so a line
                                        // ending in RecNo=12 yields 12.
                                        var lRetorno = vRestResponse.Content.Split(new[] { "\r\n" }, StringSplitOptions.None)
                                       .Where(w => w.Contains("RecNo"))
                                       .ToList();

                                        foreach (var item in lRetorno)
                                        {
                                            string codigo = item.Split('=').LastOrDefault();
                                            // Each found record is removed by its number with a
                                            // GET of its own, in the order the reader listed them.
                                            vRestClient = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/recordUpdater.cgi?action=remove" +
                                               "&name=" + "AccessControlCard" +
                                               "&recno=" + codigo);
                                            vRestRequest = new RestRequest(Method.GET);
                                            vRestRequest.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                                            // Each removal response is inspected, and a removal the
                                            // reader does not accept is reported as a failure.
                                            vRestResponse = vRestClient.Execute(vRestRequest);
                                            if (vRestResponse == null || vRestResponse.StatusCode != HttpStatusCode.OK)
                                            {
                                                vRespostaRecebida.RespostaEquip = "400 BadRequest";
                                                return vRespostaRecebida;
                                            }
                                        }
                                    }

                                    #endregion

                                    // Reached only after every removal answered 200, or when no
                                    // record was found.
                                    vRespostaRecebida.Sucesso = true;
                                    vRespostaRecebida.RespostaEquip = "200 OK(Exluído com sucesso!)";
                                    return vRespostaRecebida;
                                }
                                else
                                {
                                    // The lookup failed or returned no response, so no removal was
                                    // attempted.
                                    vRespostaRecebida.RespostaEquip = "400 BadRequest";
                                    return vRespostaRecebida;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception during lookup or removal ends the deletion here
                                // with the exception's message.
                                vRespostaRecebida.RespostaEquip = "400 BadRequest( " + ex.Message.ToString() + " )";
                                return vRespostaRecebida;
                            }
                        }
                        #endregion

                        #region Inclusão e alteração
                        else
                        {
                            try
                            {
                                string url = "";

                                // CardNo holds a {0} placeholder that String.Format fills with
                                // CodigoPessoa below, so the card number and the UserID carry the
                                // same value. CardName is the name padded with spaces and cut to
                                // exactly 10 characters: "Ana" becomes "Ana" followed by seven
                                // spaces, and a longer name loses everything past its tenth
                                // character. Card type, status, door, UseTime, time section and
                                // validity window are fixed values.
                                url = "http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/recordUpdater.cgi?action=insert" +
                                         "&name=" + "AccessControlCard" +
                                         "&CardNo=" + "{0}" +
                                         "&CardType=" + "0" +
                                         "&CardStatus=" + "0" +
                                         "&Password=" + "" +
                                         "&CardName=" + pPessoa.Nome.PadRight(10, ' ').Substring(0, 10) +
                                         "&UserID=" + pPessoa.CodigoPessoa +
                                         "&Doors[0]=" + "0" +
                                         "&UseTime=" + "200" +
                                         "&ValidDateStart=" + "2020-03-09 00:00:00" +
                                         "&ValidDateEnd=" + "2035-03-01 00:00:00" +
                                         "&TimeSections[0]=" + "255";

                                vRestClient = new RestClient(String.Format(url, pPessoa.CodigoPessoa));
                                vRestRequest = new RestRequest(Method.GET);
                                vRestRequest.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                                // The insert's reply is not inspected; the next request replaces
                                // it, so the reported outcome depends only on the face calls.
                                vRestResponse = vRestClient.Execute(vRestRequest);

                                #region Enviar foto
                                // A CodigoImagem of zero or less reports the photo as missing,
                                // even though the card insert above has already been sent.
                                if (pPessoa.CodigoImagem > 0)
                                {
                                    Thread.Sleep(50);
                                    // If pFoto is null here, no branch returns. Control leaves
                                    // both try blocks and the method ends with the generic
                                    // login-error text near its end.
                                    if (pFoto != null)
                                    {
                                        // The face already stored for this UserID is removed first
                                        // and that reply is ignored, so a person with no stored
                                        // face still reaches the add.
                                        vRestClient = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/FaceInfoManager.cgi?action=remove&UserID=" + pPessoa.CodigoPessoa.ToString());
                                        vRestRequest = new RestRequest(Method.POST);
                                        vRestRequest.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);
                                        vRestResponse = vRestClient.Execute(vRestRequest);


                                        //Converte a imagem para Base64
                                        String b64Image = Convert.ToBase64String(pFoto.Imagem);

                                        #region V1

                                        // The add is a POST whose JSON body carries UserID as
                                        // text, and UserInfo with the same 10-character name and a
                                        // one-element Photo array holding the Base64 image.
                                        vRestClient = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/FaceInfoManager.cgi?action=add");
                                        vRestRequest = new RestRequest(Method.POST);
                                        vRestRequest.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);
                                        //Corpo da requisição para envio da imagem
                                        var body = new
                                        {
                                            UserID = pPessoa.CodigoPessoa.ToString(),
                                            UserInfo = new
                                            {
                                                Name = pPessoa.Nome.PadRight(10, ' ').Substring(0, 10),
                                                Photo = new[] { b64Image }
                                            }
                                        };
                                        vRestRequest.AddJsonBody(body);
                                        vRestResponse = vRestClient.Execute(vRestRequest);

                                        // Only the add's reply decides success; the card insert
                                        // and the face removal play no part.
                                        if (vRestResponse != null && vRestResponse.StatusCode == HttpStatusCode.OK)
                                        {
                                            vRespostaRecebida.Sucesso = true;
                                            vRespostaRecebida.RespostaEquip = "200";
                                            return vRespostaRecebida;
                                        }
                                        else
                                        {
                                            // The reader refused the add or gave no reply, and the
                                            // text points at the photo's requirements.
                                            vRespostaRecebida.RespostaEquip = "400 BadRequest(Verificar requisitos da foto)";
                                            return vRespostaRecebida;
                                        }


                                        #endregion
                                    }

                                }
                                else
                                {
                                    vRespostaRecebida.RespostaEquip = "400 BadRequest(Foto nao encontrada)";
                                    return vRespostaRecebida;
                                }
                                #endregion
                            }
                            catch (Exception ex)
                            {
                                // Errors from the insert or the photo upload, such as a null Nome
                                // or a null Imagem, end here with the exception message.
                                vRespostaRecebida.RespostaEquip = "400 BadRequest( " + ex.Message.ToString() + " )";
                                return vRespostaRecebida;
                            }
                        }
                        #endregion
                    }
                    catch (Exception)
                    {

                    }

                    #endregion
                }
                // Reached when the probe returns a status other than 0, 401 or 200. It is also
                // reached when an exception after login is swallowed by the surrounding catch
                // block and falls through to this message.
                vRespostaRecebida.RespostaEquip = "400 BadRequest(Erro não identificado ao fazer login no equipamento!)";
                return vRespostaRecebida;
            }
            catch (Exception ex)
            {
                // Catches whatever escapes the rest of the method, such as a failure while
                // building or sending the probe request. It rebuilds the failed result from
                // pLeitorFacial with the same tagging as above.
                RespSincronizaFacial vRespostaRecebida = new RespSincronizaFacial();
                vRespostaRecebida.CodigoEquip = pLeitorFacial.Codigo;
                vRespostaRecebida.DescricaoEquip = pLeitorFacial.Descricao;
                vRespostaRecebida.Sucesso = false;
                vRespostaRecebida.RespostaEquip = "400 BadRequest( " + ex.Message.ToString() + " )";
                vRespostaRecebida.TipoEquip = "INTELBRAS - Leitor Facial";
                return vRespostaRecebida;
            }
        }

        /// <summary>
        /// Runs the same probe, delete and insert sequence as EnviarFace, but reports through a
        /// plain string. It sends the full name, escaped in the query and unpadded in the face
        /// body, and checks the photo with Util.UtilFacial.ValidaImage before touching the stored
        /// face. Unlike EnviarFace, the deletion path does not check each removal, and an exception
        /// there is swallowed, so the call ends with the generic login-error text.
        /// </summary>
        public String EnviarFaceVisitante(PRO_Intelbras_FacialDTO pLeitorFacial, PRT_PessoaDTO pPessoa, PRT_ImagemDTO pFoto, bool pExclusao, DateTime pDataHoraInicio, DateTime pDataFim)
        {
            try
            {
                #region Realiza login para envio


                RestClient vRestClient = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/global.cgi?action=getCurrentTime");
                RestRequest vRestRequest = new RestRequest(Method.GET);

                vRestRequest.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);
                IRestResponse vRestResponse = vRestClient.Execute(vRestRequest);

                // StatusCode 0 means no HTTP response arrived, and the transport error message is
                // returned as the whole result.
                if ((int)vRestResponse.StatusCode == 0)
                {
                    return vRestResponse.ErrorException.Message;
                }
                else if (vRestResponse.StatusCode == HttpStatusCode.Unauthorized)
                {
                    return "Usuario ou Senha incorretos no receptor";
                }
                else if ((vRestResponse.StatusCode == HttpStatusCode.OK))
                {

                    #endregion Realiza login para envio
                    #region Realiza envio
                    try
                    {
                        #region Exclusão
                        if (pExclusao)
                        {
                            // Exceptions here are caught and ignored. Control then leaves the
                            // outer try, and the method returns the generic login-error text at
                            // its end.
                            try
                            {
                                vRestClient = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/recordFinder.cgi?action=find" +
                                 "&name=" + "AccessControlCard" +
                                 "&condition.UserID=" + pPessoa.CodigoPessoa);

                                vRestRequest = new RestRequest(Method.GET);
                                vRestRequest.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                                vRestResponse = vRestClient.Execute(vRestRequest);
                                if (vRestResponse != null && vRestResponse.StatusCode == HttpStatusCode.OK)
                                {
                                    #region Encontra registros
                                    // The lookup reply is filtered as in EnviarFace: CRLF lines
                                    // containing RecNo, with the number taken after the last '='.
                                    if (vRestResponse.Content.Contains("RecNo"))
                                    {
                                        var lRetorno = vRestResponse.Content.Split(new[] { "\r\n" }, StringSplitOptions.None)
                                       .Where(w => w.Contains("RecNo"))
                                       .ToList();

                                        foreach (var item in lRetorno)
                                        {
                                            string codigo = item.Split('=').LastOrDefault();
                                            vRestClient = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/recordUpdater.cgi?action=remove" +
                                               "&name=" + "AccessControlCard" +
                                               "&recno=" + codigo);
                                            vRestRequest = new RestRequest(Method.GET);
                                            vRestRequest.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                                            // Each removal reply is overwritten without being
                                            // checked, so the loop goes through every found record
                                            // and the path then reports success.
                                            vRestResponse = vRestClient.Execute(vRestRequest);
                                        }
                                    }

                                    #endregion

                                    return "200 OK(Exluído com sucesso!)";
                                }
                                else
                                {
                                    // Returned when the lookup failed; nothing was removed.
                                    return "400 Badrequest";
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                        #endregion

                        #region Inclusão e alteração
                        else
                        {
                            try
                            {
                                string url = "";

                                // CardName is the full name escaped with Uri.EscapeDataString,
                                // with no length cut, so "Ana Lima" is sent as Ana%20Lima. CardNo
                                // is again filled with CodigoPessoa by String.Format, and the
                                // other card fields keep the same fixed values.
                                url = "http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/recordUpdater.cgi?action=insert" +
                                         "&name=" + "AccessControlCard" +
                                         "&CardNo=" + "{0}" +
                                         "&CardType=" + "0" +
                                         "&CardStatus=" + "0" +
                                         "&Password=" + "" +
                                         "&CardName=" + Uri.EscapeDataString(pPessoa.Nome) +
                                         "&UserID=" + pPessoa.CodigoPessoa +
                                         "&Doors[0]=" + "0" +
                                         "&UseTime=" + "200" +
                                         "&ValidDateStart=" + "2020-03-09 00:00:00" +
                                         "&ValidDateEnd=" + "2035-03-01 00:00:00" +
                                         "&TimeSections[0]=" + "255";

                                vRestClient = new RestClient(String.Format(url, pPessoa.CodigoPessoa));
                                vRestRequest = new RestRequest(Method.GET);
                                vRestRequest.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);

                                // As in EnviarFace, the insert's reply is not checked before the
                                // photo step.
                                vRestResponse = vRestClient.Execute(vRestRequest);

                                #region Enviar foto
                                // A CodigoImagem of zero or less returns the missing-photo text,
                                // after the card insert has already been sent.
                                if (pPessoa.CodigoImagem > 0)
                                {
                                    Thread.Sleep(50);
                                    if (pFoto != null)
                                    {
                                        //Converte a imagem para Base64
                                        String b64Image = Convert.ToBase64String(pFoto.Imagem);
                                        // b64Image is passed by ref, so the add sends whatever
                                        // ValidaImage leaves in it. A false result stops before
                                        // the old face is removed and before the add.
                                        bool buffer = Util.UtilFacial.ValidaImage(ref b64Image);
                                        if (buffer)
                                        {
                                            // Runs only for a photo that ValidaImage accepted; the
                                            // old face is removed and that reply is ignored.
                                            vRestClient = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/FaceInfoManager.cgi?action=remove&UserID=" + pPessoa.CodigoPessoa.ToString());
                                            vRestRequest = new RestRequest(Method.POST);
                                            vRestRequest.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);
                                            vRestResponse = vRestClient.Execute(vRestRequest);

                                            #region V1

                                            // The body matches EnviarFace's, except that Name is
                                            // the full, unpadded name.
                                            vRestClient = new RestClient("http://" + pLeitorFacial.Host + ":" + pLeitorFacial.Porta + "/cgi-bin/FaceInfoManager.cgi?action=add");
                                            vRestRequest = new RestRequest(Method.POST);
                                            vRestRequest.Credentials = new NetworkCredential(pLeitorFacial.Usuario, pLeitorFacial.Senha);
                                            //Corpo da requisição para envio da imagem
                                            var body = new
                                            {
                                                UserID = pPessoa.CodigoPessoa.ToString(),
                                                UserInfo = new
                                                {
                                                    Name = pPessoa.Nome,
                                                    Photo = new[] { b64Image }
                                                }
                                            };
                                            vRestRequest.AddJsonBody(body);
                                            vRestResponse = vRestClient.Execute(vRestRequest);

                                            // A non-200 add does not return here. Control falls to
                                            // the "Foto nao encontrada" return below, the same
                                            // text a null pFoto gets.
                                            if (vRestResponse != null && vRestResponse.StatusCode == HttpStatusCode.OK)
                                            {
                                                return "200 OK \n";
                                            }

                                            #endregion
                                        }
                                        else
                                        {
                                            return "400 BadRequest(Verificar requisitos da foto)";
                                        }
                                    }
                                    // Reached both when pFoto is null and when the reader did not
                                    // answer the add with 200.
                                    return "400 BadRequest(Foto nao encontrada)";

                                }
                                else
                                {
                                    return "400 BadRequest(Foto nao encontrada)";
                                }
                                #endregion
                            }
                            catch (Exception ex)
                            {
                                // Exceptions in the insert or photo step return their message
                                // inside the 400 text.
                                return "400 BadRequest( " + ex.Message.ToString() + " )";
                            }
                        }
                        #endregion
                    }
                    catch (Exception)
                    {

                    }

                    #endregion
                }
                // Reached for probe statuses other than 0, 401 and 200, and after an exception
                // swallowed in the deletion path.
                return "400 BadRequest(Erro não identificado ao fazer login no equipamento!)";
            }
            catch (Exception ex)
            {
                // Exceptions from the probe stage come back as a 400 text carrying their message.
                return "400 BadRequest( " + ex.Message.ToString() + " )";
            }
        }

        /// <summary>
        /// Sends one person to a PRO_Int_PorteiroDTO reader in a single authenticated POST, with no
        /// credential probe, no record removal and no separate face call. The result starts as a
        /// failure tagged with the reader's code and description, and is marked successful only on
        /// a 200 reply. Any exception, including one from a null pImagem, becomes a failed result
        /// whose text is the bare exception message, without the "400" prefix the other methods
        /// use.
        /// </summary>
        public RespSincronizaFacial EnviarFacialXPE(PRO_Int_PorteiroDTO pLeitor, PRT_PessoaDTO pPessoa, PRT_ImagemDTO pImagem)
        {
            RespSincronizaFacial retorno = new RespSincronizaFacial();
            retorno.DescricaoEquip = pLeitor.Descricao;
            retorno.CodigoEquip = pLeitor.Codigo;
            retorno.Sucesso = false;
            retorno.TipoEquip = "INTELBRAS - Leitor Facial";

            try
            {
                using var dt = new DataAccess.DataAccess();
                string imagem = Convert.ToBase64String(pImagem.Imagem);

                // user_name joins the name and the unit, so Nome "Ana" with Unidade 101 gives "Ana
                // - UND 101". The photo travels in image as Base64. user_image, the password, the
                // times, validity_enable and cards are sent empty, and validity_day is 1.
                var user = new
                {
                    user_id = pPessoa.CodigoPessoa.ToString(),
                    user_name = pPessoa.Nome + " - UND " + pPessoa.Unidade,
                    user_password = "",
                    user_image = "",
                    user_type_id = 1,
                    begin_time = "",
                    end_time = "",
                    validity_enable = "",
                    validity_day = 1,
                    cards = "",
                    image = imagem
                };

                // The user is wrapped in an add command of type user, inside a users array under
                // values.
                var body = new
                {
                    Object = "user",
                    type = "add",
                    values = new
                    {
                        users = new[]
                        {
                            user
                        }
                    }
                };


                // This reader is addressed by HostIP rather than Host, at the /api path on the
                // given port.
                RestClient cliente = new RestClient("http://" + pLeitor.HostIP + ":" + pLeitor.Porta + "/api");
                var request = new RestRequest(Method.POST);
                request.Credentials = new NetworkCredential(pLeitor.Usuario, pLeitor.Senha);
                request.AddJsonBody(body);
                IRestResponse response = cliente.Execute(request);
                if (response != null && response.StatusCode == HttpStatusCode.OK)
                {
                    retorno.RespostaEquip = "200 Ok";
                    retorno.Sucesso = true;
                    return retorno;
                }
                else
                {
                    // Any non-200 reply, or no reply, gives a fixed 400 text without the reader's
                    // own message.
                    retorno.RespostaEquip = "400 BadRequest";
                    return retorno;
                }
            }
            catch (Exception ex)
            {
                retorno.RespostaEquip = ex.Message;
                return retorno;
            }
        }
        #endregion
    }
}
