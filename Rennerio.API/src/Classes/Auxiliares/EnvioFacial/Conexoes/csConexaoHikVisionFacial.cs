/*
 * Sends people to a facial terminal over its ISAPI HTTP endpoints with Digest credentials built
 * once in the constructor. EnviarPessoa creates the user record and then a face-library entry
 * whose image URL points back to this API server, with the address read from ADM_Parametro.
 * DeletarPessoa removes the face entry and then the user. Both return a RespSincronizaFacial and
 * turn exceptions into its RespostaEquip text instead of throwing. The client and request fields
 * are shared and replaced on every call.
 */
using Rennerio.Web.API.Classes.Auxiliares.Mobile;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using RestSharp;
using System;
using System.Net;
using System.Net.Http;
using System.Linq;

namespace Rennerio.API.Classes.Auxiliares.EnvioFacial.Conexoes
{
    public class csConexaoHikVisionFacial : IDisposable
    {
        /// <summary>
        /// Each call overwrites these, so two concurrent calls on one instance would replace each
        /// other's client and request.
        /// </summary>
        private RestClient client;
        private RestRequest request;
        private CredentialCache ccUser;

        private PRO_Hikvision_FacialDTO _FacialDTO;

        private string HostPorta = "";

        private DateTime dtAtual = DateTime.MinValue;

        public csConexaoHikVisionFacial(PRO_Hikvision_FacialDTO pFacial)
        {
            HostPorta = "http://" + pFacial.Host + ":" + pFacial.Porta + "/";
            _FacialDTO = pFacial;
            // Credentials are registered for the base address with the Digest scheme and attached
            // to every request this class sends.
            ccUser = GetCredentialCache(HostPorta, pFacial.Usuario, pFacial.Senha);
        }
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
        /// Two PUTs in order: UserInfo/SetUp creates the user, and only if it returns 200 does
        /// FDLib/FDSetUp add the face. If the second step fails, the user stays on the terminal and
        /// the result is still "400 BadRequest".
        /// </summary>
        public RespSincronizaFacial EnviarPessoa(PRT_PessoaDTO pPessoa, DateTime pDataHoraInicio, DateTime pDataHoraFim, string pUrl = "")
        {
            try
            {
                RespSincronizaFacial vRetorno = new RespSincronizaFacial()
                {
                    CodigoEquip = _FacialDTO.Codigo,
                    DescricaoEquip = _FacialDTO.Descricao,
                    Sucesso = false,
                    TipoEquip = "HIKVISION - Leitor Facial",
                };

                ADM_ParametroDTO vParametro = new ADM_ParametroDTO();
                using (DataAccess.DataAccess conn = new DataAccess.DataAccess())
                {
                    // The server address comes from the first ADM_Parametro row. With no row,
                    // the resulting exception ends up in RespostaEquip before anything reaches
                    // the terminal.
                    vParametro = conn.ADM_Parametro.FirstOrDefault();
                }

                var body2 = new
                {
                    faceURL = "http://" + vParametro.HostServidor + ":" + vParametro.PortaServidorWebAPI + "/User/RetornaImgBase64Terceiro/" + pPessoa.CodigoImagem.ToString(),
                    faceLibType = "blackFD",
                    FDID = "1",
                    FPID = pPessoa.CodigoPessoa.ToString(),
                    name = pPessoa.Nome
                };

                client = new RestClient(HostPorta + "ISAPI/AccessControl/UserInfo/SetUp?format=json");
                request = new RestRequest(Method.PUT);
                request.Credentials = ccUser;

                // The validity window keeps only the dates: the format writes a literal time of
                // 00:00:00, so the hours of both parameters are dropped.
                var body = new
                {
                    UserInfo = new
                    {
                        employeeNo = pPessoa.CodigoPessoa.ToString(),
                        name = pPessoa.Nome,
                        userType = "normal",
                        Valid = new
                        {
                            enable = true,
                            beginTime = pDataHoraInicio.ToString("yyyy-MM-ddT00:00:00"),
                            endTime = pDataHoraFim.ToString("yyyy-MM-ddT00:00:00"),
                            timeType = "local"
                        },
                        userVerifyMode = "face",
                        doorRight = "1",
                        RightPlan = new[] { new { doorNo = 1, planTemplateNo = "1" } }
                    }
                };
                request.AddJsonBody(body);
                IRestResponse response = client.Execute(request);

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    client = new RestClient(HostPorta + "ISAPI/Intelligent/FDLib/FDSetUp?format=json");
                    request = new RestRequest(Method.PUT);
                    request.Credentials = ccUser;
                    request.AddJsonBody(body2);
                    response = client.Execute(request);

                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        vRetorno.RespostaEquip = "200 OK";
                        vRetorno.Sucesso = true;
                        return vRetorno;
                    }
                }

                // Reached when either PUT returns anything other than 200.
                vRetorno.RespostaEquip = "400 BadRequest";
                return vRetorno;
            }
            catch (Exception e)
            {
                // Any exception, including a null parameter row or a network failure, is returned
                // as its message with Sucesso false.
                RespSincronizaFacial vRetorno = new RespSincronizaFacial()
                {
                    CodigoEquip = _FacialDTO.Codigo,
                    DescricaoEquip = _FacialDTO.Descricao,
                    Sucesso = false,
                    RespostaEquip = e.Message,
                    TipoEquip = "HIKVISION - Leitor Facial"
                };

                return vRetorno;
            }
        }

        /// <summary>
        /// Deletes the face entry first and then the user. Only the status of the user deletion
        /// decides Sucesso; the first status is stored but not checked.
        /// </summary>
        public RespSincronizaFacial DeletarPessoa(PRT_PessoaDTO pPessoa)
        {
            try
            {
                RespSincronizaFacial vRetorno = new RespSincronizaFacial()
                {
                    DescricaoEquip = _FacialDTO.Descricao,
                    CodigoEquip = _FacialDTO.Codigo,
                    Sucesso = false,
                    TipoEquip = "HIKVISION - Leitor Facial",
                };

                client = new RestClient(HostPorta + "ISAPI/Intelligent/FDLib/FDSearch/Delete?format=json&FDID=1&faceLibType=blackFD");
                request = new RestRequest(Method.PUT);
                request.Credentials = ccUser;

                var body1 = new
                {
                    FPID = new[] { new { value = pPessoa.CodigoPessoa.ToString() } }
                };

                request.AddJsonBody(body1);
                IRestResponse response = client.Execute(request);

                HttpStatusCode vRespostaToken = response.StatusCode;

                client = new RestClient(HostPorta + "ISAPI/AccessControl/UserInfo/Delete?format=json");
                request = new RestRequest(Method.PUT);
                request.Credentials = ccUser;
                var body = new
                {
                    UserInfoDelCond = new { EmployeeNoList = new[] { new { employeeNo = pPessoa.CodigoPessoa.ToString() } } }
                };
                request.AddJsonBody(body);

                response = client.Execute(request);

                // On success RespostaEquip is left unset, unlike EnviarPessoa, which writes "200
                // OK".
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    vRetorno.Sucesso = true;
                    return vRetorno;
                }
                vRetorno.RespostaEquip = "400 BadRequest";

                return vRetorno;

            }
            catch (Exception x)
            {
                RespSincronizaFacial vRetorno = new RespSincronizaFacial()
                {
                    DescricaoEquip = _FacialDTO.Descricao,
                    CodigoEquip = _FacialDTO.Codigo,
                    Sucesso = false,
                    RespostaEquip = x.Message,
                    TipoEquip = "HIKVISION - Leitor Facial"
                };

                return vRetorno;
            }
        }
    }
}
