/*
 * Sends face enrollment and removal requests to a porteiro device's HTTP API, using digest
 * authentication. Each call posts a JSON body shaped like PostPorteiro to the /api/ root.
 * EnviaFacial adds a user with a base64 face image. RemoverFacial first fetches the user list,
 * finds the entry whose UserID matches the person code, and then posts a del action carrying that
 * entry's ID and UserID.
 */
using Rennerio.Classes;
using Rennerio.Framework.Utils;
using Rennerio.Integracoes.Intelbras.Classes.Porteiro;
using Rennerio.Integracoes.RestSharp;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Linq;
using System.Net;

namespace Rennerio.Integracoes.Intelbras
{
    public class ConexaoIntelbrasPorteiroAPI : IDisposable
    {

        readonly PRO_Int_PorteiroDTO porteiro;
        readonly RestClient restClient;
        readonly RestRequest request;

        public ConexaoIntelbrasPorteiroAPI()
        { 
            if(restClient == null) throw new Exception("NÃO FOI POSSIVEL CONECTAR");
        }
        public ConexaoIntelbrasPorteiroAPI(PRO_Int_PorteiroDTO porteiro)
        {
            this.porteiro = porteiro;
            // A blank or "0" port falls back to 80, and the value is written back into the DTO
            // passed in.
            if (string.IsNullOrEmpty(porteiro.Porta) || porteiro.Porta == "0") porteiro.Porta = "80";
            var option = new RestClientOptions($"http://{porteiro.HostIP}:{porteiro.Porta}/api/")
            {
                Authenticator = new DigestAuthenticator(porteiro.Usuario, porteiro.Senha)
            };
            restClient = new RestClient(option);
        }
     
        public bool EnviaFacial( PRT_PessoaDTO pPessoa, PRT_ImagemDTO pImagem)
        {
            try
            {
                // ValidaImage receives the base64 text by ref, so the image sent is whatever it
                // leaves there. If it returns false, no request is made and the method returns
                // false.
                var Facial = Convert.ToBase64String(pImagem.Imagem);
                if (UtilForms.ValidaImage(ref Facial))
                {
                    var post = new PostPorteiro();
                    post.target = "user";
                    post.action = "add";
                    Item item = new Item();
                    // For example, Nome "X" and Unidade "101" give "X - UND 101".
                    item.Name = $"{pPessoa.Nome} - UND {pPessoa.Unidade}";
                    item.CardCode = "";
                    item.FaceUrl = "";
                    item.Frequency = 1;
                    item.LiftFloorNum = "";
                    item.PrivatePIN = "";
                    item.ScheduleRelay = "";
                    // The person code becomes UserID, which is the value RemoverFacial later
                    // matches to find the entry.
                    item.UserID = pPessoa.CodigoPessoa.ToString();
                    item.Validity = 1;
                    item.WebRelay = "";
                    item.FaceImage = Facial;
                    item.ID = "";
                    post.data = new Data();
                    post.data.item = new Item[1];
                    post.data.item[0] = item;
                    var request = new RestRequest("", Method.Post);
                    request.AddJsonBody(JsonConvert.SerializeObject(post));
                    var response = restClient.Execute(request);
                    // Only HTTP 200 counts as success; any other status returns false.
                    if (response != null && response.StatusCode == HttpStatusCode.OK)
                    {
                        return true;
                    }
                }
                return false;

            }
            catch (Exception)
            {

                throw;
            }
            
        }

        public bool RemoverFacial(PRT_PessoaDTO pPessoa)
        {
            try
            {
                // A get action with no data; the response is read as a PostPorteiro whose
                // data.item holds the device's users.
                PostPorteiro post = new PostPorteiro();
                post.action = "get";
                post.target = "user";

                var request = new RestRequest("", Method.Post);
                request.AddJsonBody(JsonConvert.SerializeObject(post));
                var response = restClient.Execute(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var respon = JsonConvert.DeserializeObject<PostPorteiro>(response.Content);
                    // Takes the first user whose UserID equals the person code, compared as
                    // strings.
                    Item item = respon.data.item.Where(w => w.UserID == pPessoa.CodigoPessoa.ToString()).FirstOrDefault();
                    if (item != null)
                    {
                        var liAux = new { ID = item.ID, UserID = item.UserID };

                        // Unlike the add path, this anonymous object goes to AddJsonBody as is,
                        // without a JsonConvert string.
                        var paramsWrapper = new { target = "user", action = "del", data = new { item = new[] { liAux } } };

                        request = new RestRequest("", Method.Post);
                        request.AddJsonBody(paramsWrapper);
                        response = restClient.Execute(request);
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            return true;
                        }
                    }
                }
                // Returns false when the get is not 200, when no user matches, or when the delete
                // is not 200.
                return false;
            }
            catch (Exception)
            {

                // Any failure, including a response without data, is replaced by a generic
                // message, and the original exception is not attached.
                throw new Exception("Ocorreu uma exceção remover o facial"); ;
            }
        }

        public void Dispose()
        {
            // The null-conditional call covers a client that was never created.
            restClient?.Dispose();
        }

       

    }
}
