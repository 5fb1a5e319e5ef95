/*
 * Registers and removes people on a Hikvision facial reader through its ISAPI endpoints,
 * authenticating with HTTP Digest. The constructor builds the base address and a credential cache
 * for it, and every request reuses that cache. EnviarPessoa creates the user record and, only if
 * that succeeds, adds a face entry that points the reader at a photo URL served by this
 * application. DeletarPessoa removes the face entry and then the user. The client and request
 * fields are shared state that each call replaces.
 */
using Rennerio.Classes;
using RestSharp;
using System;
using System.Linq;
using System.Net;

namespace Rennerio.Web.API.Classes.Auxiliares.EnvioFacial.Conexoes
{
    public class csConexaoHikVisionFacial : IDisposable
    {
        private RestClient client;
        private RestRequest request;
        private CredentialCache ccUser;
        private string HostPorta = "";
        private PRO_Hikvision_FacialDTO _FacialDTO;
        private DateTime dtAtual = DateTime.MinValue;

        public csConexaoHikVisionFacial(PRO_Hikvision_FacialDTO pFacial)
        {
            HostPorta = "http://" + pFacial.Host + ":" + pFacial.Porta + "/";
            _FacialDTO = pFacial;
            ccUser = GetCredentialCache(HostPorta, pFacial.Usuario, pFacial.Senha);
        }


        /// <summary>
        /// Registers the credentials under the base URI, so any request whose address starts with
        /// it can answer a Digest challenge. pHost contains no format placeholders, so
        /// string.Format returns it unchanged.
        /// </summary>
        private CredentialCache GetCredentialCache(string pHost, string pUserName, string pPassword)
        {
            CredentialCache ccUser = new CredentialCache();
            ccUser.Add(new Uri(string.Format(pHost, "")), "Digest", new NetworkCredential(pUserName, pPassword));
            return ccUser;
        }

        public void Dispose()
        {
            HostPorta = null;
            client = null;
            request = null;        
        }

        /// <summary>
        /// Returns a status text. Every exception, such as one from a missing ADM_Parametro row, is
        /// caught and its message is returned inside "400 BadRequest( ... )".
        /// </summary>
        public string EnviarPessoa(PRT_PessoaDTO pPessoa)
        {
            try
            {
                ADM_ParametroDTO param = new ADM_ParametroDTO();
                using (DataAccess.DataAccess ws = new DataAccess.DataAccess())
                {
                    // Only the first ADM_Parametro row is used. If the table is empty, param is
                    // null, the next line throws before anything reaches the reader, and the
                    // method returns "400 BadRequest( cause )".
                    param = ws.ADM_Parametro.FirstOrDefault();
                }

                var bodyFacial = new { faceURL = "http://" + param.HostServidor + ":" + param.PortaServidorWebAPI + "/imagem/" + pPessoa.CodigoImagem.ToString(), faceLibType = "blackFD", FDID = "1", FPID = pPessoa.CodigoPessoa.ToString(), name = pPessoa.Nome };

                client = new RestClient(HostPorta + "ISAPI/AccessControl/UserInfo/SetUp?format=json");
                request = new RestRequest(Method.PUT);
                request.Credentials = ccUser;
                // employeeNo is the person code. Valid carries fixed begin and end times with
                // enable set to false, the verification mode is face, and door 1 is granted with
                // plan template 1.
                var body = new { UserInfo = new { employeeNo = pPessoa.CodigoPessoa.ToString(), name = pPessoa.Nome, userType = "normal", Valid = new { enable = false, beginTime = "2017-08-01T17:30:08", endTime = "2025-08-01T17:30:08", timeType = "local" }, userVerifyMode = "face", doorRight = "1", RightPlan = new object[] { new { doorNo = 1, planTemplateNo = "1" } } } };
                request.AddJsonBody(body);
                IRestResponse response2 = client.Execute(request);
                // The face is added only after the user record is accepted. A non-200 reply from
                // either step ends at the plain "400 BadRequest".
                if (response2.StatusCode == HttpStatusCode.OK)
                {
                    try
                    {
                        client = new RestClient(HostPorta + "ISAPI/Intelligent/FDLib/FDSetUp?format=json");
                        request = new RestRequest(Method.PUT);
                        request.Credentials = ccUser;
                        request.AddJsonBody(bodyFacial);
                        response2 = client.Execute(request);
                        if (response2.StatusCode == HttpStatusCode.OK)
                        {
                            return "200 OK";
                                
                        }
                    }
                    catch (Exception err)
                    {
                        return "400 BadRequest( " + err.Message.ToString() + " )";
                    }
                  
                }
                return "400 BadRequest";
            }
            catch (Exception err)
            {
                return "400 BadRequest( " + err.Message.ToString() + " )";
            }
            
        }

        /// <summary>
        /// Removes the face from library 1 by FPID, then the user by employeeNo, and returns true
        /// only when the user deletion answers 200. The face-removal status is read but does not
        /// affect the result, and any exception gives false.
        /// </summary>
        public bool DeletarPessoa(PRT_PessoaDTO pPessoa)
        {
            try
            {
                client = new RestClient(HostPorta +
                "ISAPI/Intelligent/FDLib/FDSearch/Delete?format=json&FDID=1&faceLibType=blackFD");
                request = new RestRequest(Method.PUT);
                request.Credentials = ccUser;
                var bodyFacial = new
                {
                    FPID = new object[] { new { value = pPessoa.CodigoPessoa.ToString() } }
                };
                request.AddJsonBody(bodyFacial);
                var response = client.Execute(request);
                var request1 = response.StatusCode;

                client = new RestClient(HostPorta + "ISAPI/AccessControl/UserInfo/Delete?format=json");
                request = new RestRequest(Method.PUT);
                request.Credentials = ccUser;
                var body = new
                {
                    UserInfoDelCond = new
                    {
                        EmployeeNoList = new object[] {
                            new { employeeNo = pPessoa.CodigoPessoa.ToString() }  }
                    }
                };
                request.AddJsonBody(body);
                response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;

                }
                
                
            }
            catch (Exception err)
            {}
            return false;
        }
    }
}
