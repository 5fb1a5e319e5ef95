/*
 * Drives a facial access-control terminal over HTTP through RestSharp, sending JSON bodies to
 * ISAPI paths under a base address built from the device host and port. The constructor fixes the
 * base address and the Digest credentials, and creates the business object that supplies the
 * server address for face images. Every operation disposes and replaces the shared client and
 * request fields, so calls on one instance must not overlap. Routes go out as a week plan plus a
 * plan template with the same number, and people are registered with a reference to such a
 * template number and an optional face. Further methods add a fingerprint, delete a person or open
 * the door, and the classes after the connection class are plain shapes whose property names
 * become JSON keys.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;

using Rennerio.Classes;

using Rennerio.Integracoes.RestSharp;
using Rennerio.Negocios.V2.Processador.Conexoes;
using Rennerio.View.V2.Processador.Conexoes;

using RestSharp;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
    /// <summary>
    /// Is passed to its business object as the view and exposes each device operation as a bool
    /// result; most methods catch exceptions and report them only through Debug.Print.
    /// </summary>
    public class csConexaoHikvisionFacial : IDisposable, IConexaoHikVisionFacialView
    {
        #region :: Declaração de Variaveis ::

        /// <summary>
        /// Created in the constructor with this instance; EnviarPessoa reads its
        /// Parametro.HostServidor and Parametro.PortaServidorWebAPI to build the face image URL.
        /// </summary>
        private ConexaoHikVisionFacialNegocios _negocios;
        private bool _fechar = false;

        string HostPorta = "";
        /// <summary>
        /// Replaced on every call: the previous client is disposed and a new one is built with the
        /// full URL, query string included, which is why each request resource is left empty.
        /// </summary>
        RestClient client = null;
        RestRequest request = null;

        DateTime dtAtual = DateTime.MinValue;

        /// <summary>
        /// Built once from the DTO's user and password and attached to every request, so all calls
        /// use the same Digest credentials.
        /// </summary>
        DigestAuthenticator ccUser = null;

        PRO_Hikvision_FacialDTO _FacialDTO = null;

        public csConexaoHikvisionFacial(PRO_Hikvision_FacialDTO pFacial)
        {
            HostPorta = "http://" + pFacial.Host + ":" + pFacial.Porta.ToString() + "/";

            _FacialDTO = pFacial;

            ccUser = GetCredentialCache(HostPorta, pFacial.Usuario, pFacial.Senha);

            _negocios = new ConexaoHikVisionFacialNegocios(this);
            dtAtual = _negocios.DataHoraBanco();
        }

        #endregion

        /// <summary>
        /// Only creates a RestSharp DigestAuthenticator from the user name and password.
        /// </summary>
        private DigestAuthenticator GetCredentialCache(string pHost, string pUserName, string pPassword)
        {
            var user = new DigestAuthenticator(pUserName, pPassword);

            return user;
        }


        /// <summary>
        /// Disposes the client, clears fields and sets the close flag. Later calls would fail on the
        /// null base address, and the catch blocks would turn that into a false result.
        /// </summary>
        public void Dispose()
        {
            _fechar = true;            

            HostPorta = null;
            client?.Dispose();
            client = null;
            request = null;

        }


        /// <summary>
        /// For each route, PUTs the week plan numbered NumeroRota and then, only when that answer
        /// is 200 OK, the plan template with the same number that points at it. Returns true once
        /// the loop ends without an exception, whatever status codes came back. An exception stops
        /// the loop, leaves earlier routes already written, and yields false. An empty list sends
        /// nothing and returns true.
        /// </summary>
        public bool EnviarRotas(List<PRO_RotaUniversalDTO> pRotas)
        {
            try
            {
                foreach (var rota in pRotas)
                {
                    client?.Dispose();
                    // For NumeroRota 3 the URL is the base address plus
                    // "ISAPI/AccessControl/UserRightWeekPlanCfg/3?format=json".
                    client = new RestClient(HostPorta + "ISAPI/AccessControl/UserRightWeekPlanCfg/" + rota.NumeroRota.ToString() + "?format=json");
                    request = new RestRequest("", Method.Put);
                    request.Authenticator = ccUser;

                    // Serializes as {"UserRightWeekPlanCfg":{"enable":true,"WeekPlanCfg":[...]}}
                    // with seven entries, Monday to Sunday, each enabled by the matching route
                    // flag and each holding a single time segment with id 1.
                    var bodyCfg = new UpdateUserRightWeekPlanCfg
                    {
                        UserRightWeekPlanCfg = new UserRightWeekPlanCfg
                        {
                            enable = true,
                            WeekPlanCfg = new List<WeekPlanCfg>
                            {

                                new WeekPlanCfg
                                {
                                    // Monday to Friday share HoraInicio and HoraFinal, while
                                    // Saturday and Sunday take HoraInicioFimS and HoraFinalFimS;
                                    // "HH:mm:ss" is the 24-hour clock, so 6:30 pm becomes
                                    // 18:30:00.
                                    week = "Monday",
                                    id = 1,
                                    enable = rota.Segunda,
                                    TimeSegment = new TimeSegment
                                    {
                                        beginTime = rota.HoraInicio.ToString("HH:mm:ss"),
                                        endTime = rota.HoraFinal.ToString("HH:mm:ss")
                                    }
                                },
                                new WeekPlanCfg
                                {
                                    week = "Tuesday",
                                    id = 1,
                                    enable = rota.Terca,
                                    TimeSegment = new TimeSegment
                                    {
                                        beginTime = rota.HoraInicio.ToString("HH:mm:ss"),
                                        endTime = rota.HoraFinal.ToString("HH:mm:ss")
                                    }
                                },
                                new WeekPlanCfg
                                {
                                    week = "Wednesday",
                                    id = 1,
                                    enable = rota.Quarta,
                                    TimeSegment = new TimeSegment
                                    {
                                        beginTime = rota.HoraInicio.ToString("HH:mm:ss"),
                                        endTime = rota.HoraFinal.ToString("HH:mm:ss")
                                    }
                                },
                                new WeekPlanCfg
                                {
                                    week = "Thursday",
                                    id = 1,
                                    enable = rota.Quinta,
                                    TimeSegment = new TimeSegment
                                    {
                                        beginTime = rota.HoraInicio.ToString("HH:mm:ss"),
                                        endTime = rota.HoraFinal.ToString("HH:mm:ss")
                                    }
                                },
                                new WeekPlanCfg
                                {
                                    week = "Friday",
                                    id = 1,
                                    enable = rota.Sexta,
                                    TimeSegment = new TimeSegment
                                    {
                                        beginTime = rota.HoraInicio.ToString("HH:mm:ss"),
                                        endTime = rota.HoraFinal.ToString("HH:mm:ss")
                                    }
                                },
                                new WeekPlanCfg
                                {
                                    week = "Saturday",
                                    id = 1,
                                    enable = rota.Sabado,
                                    TimeSegment = new TimeSegment
                                    {
                                        beginTime = rota.HoraInicioFimS.ToString("HH:mm:ss"),
                                        endTime = rota.HoraFinalFimS.ToString("HH:mm:ss")
                                    }
                                },
                                new WeekPlanCfg
                                {
                                    week = "Sunday",
                                    id = 1,
                                    enable = rota.Domingo,
                                    TimeSegment = new TimeSegment
                                    {
                                        beginTime = rota.HoraInicioFimS.ToString("HH:mm:ss"),
                                        endTime = rota.HoraFinalFimS.ToString("HH:mm:ss")
                                    }
                                }
                            }.ToArray()
                        }
                    };

                    request.AddJsonBody(bodyCfg);
                    RestResponse response = client.Execute(request);
                    Debug.Print(response.Content);
                    // The template is written only after its week plan is accepted, so a rejected
                    // week plan also skips its template.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {

                        client?.Dispose();
                        client = new RestClient(HostPorta + "ISAPI/AccessControl/UserRightPlanTemplate/" + rota.NumeroRota.ToString() + "?format=json");
                        request = new RestRequest("", Method.Put);
                        request.Authenticator = ccUser;

                        // templateName is "ROTA " plus the number, so route 3 yields "ROTA 3", and
                        // weekPlanNo 3 links the template to the week plan sent just before;
                        // holidayGroupNo goes out as an empty string.
                        var body = new UpdateUserRightPlanTemplate
                        {
                            UserRightPlanTemplate = new UserRightPlanTemplate
                            {
                                enable = true,
                                holidayGroupNo = "",
                                templateName = "ROTA " + rota.NumeroRota.ToString(),
                                weekPlanNo = rota.NumeroRota
                            }
                        };
                        request.AddJsonBody(body);
                        response = client.Execute(request);
                        Debug.Print(response.Content);
                        if (response.StatusCode == HttpStatusCode.OK)
                        {

                        }

                    }

                }

                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }

            return false;
        }

        /// <summary>
        /// Registers a person with a PUT to UserInfo/SetUp and, when that returns 200 OK and the
        /// person has an image, adds a face record. Returns true whenever the user PUT returned
        /// 200, even if the face step fails or throws, because that step has its own catch. Any
        /// other status, or an exception in the user step, gives false.
        /// </summary>
        public bool EnviarPessoa(PRT_PessoaDTO pPessoa, string pNumeroRota)
        {

            try
            {
                client?.Dispose();
                client = new RestClient(HostPorta + "ISAPI/AccessControl/UserInfo/SetUp?format=json");
                request = new RestRequest("", Method.Put);
                request.Authenticator = ccUser;

                // employeeNo is CodigoPessoa as text, the same key the face record (FPID), the
                // fingerprint and the delete calls use for this person. Validity keeps the dates
                // of DataValidadeInicial and DataValidadeFinal with the time fixed to 00:00:00 and
                // 23:59:00, so access runs through the last day.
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
                            beginTime = pPessoa.DataValidadeInicial.ToString("yyyy-MM-ddT00:00:00"),
                            endTime = pPessoa.DataValidadeFinal.ToString("yyyy-MM-ddT23:59:00"),
                            timeType = "local"
                        },
                        doorright = "1",
                        RightPlan = new[]
                        {
                            new
                            {
                                // The person gets door 1 under the plan template numbered
                                // pNumeroRota, the same numbering EnviarRotas uses for its
                                // templates.
                                doorNo = 1,
                                planTemplateNo = pNumeroRota
                            }
                        }
                    }

                };

                request.AddJsonBody(body);

                RestResponse response = client.Execute(request);
                Debug.Print(response.Content);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    try
                    {
                        // A CodigoImagem of zero or less means no face is sent.
                        if (pPessoa.CodigoImagem > 0)
                        {
                            var body2 = new

                            {
                                faceURL = @"http://" + _negocios.Parametro.HostServidor + ":" + _negocios.Parametro.PortaServidorWebAPI + "/imagem/" + pPessoa.CodigoImagem.ToString(),
                                faceLibType = "blackFD",
                                FDID = "1",
                                FPID = pPessoa.CodigoPessoa.ToString(),
                                name = pPessoa.Nome,

                            };




                            client?.Dispose();
                            client = new RestClient(HostPorta + "ISAPI/Intelligent/FDLib/FDSetUp?format=json"); ;
                            request = new RestRequest("", Method.Put);
                            request.Authenticator = ccUser;

                            request.AddJsonBody(body2);
                            response = client.Execute(request);
                            Debug.Print(response.Content);
                            if (response.StatusCode == HttpStatusCode.OK)
                            {

                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Debug.Print(e.Message);
                    }

                    return true;
                }


            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }

            return false;
        }

        /// <summary>
        /// POSTs one fingerprint to FingerPrint/SetUp for the person's employeeNo, using
        /// fingerprint ID 1 and card reader 1, and marks it hijackFP when template.Panico is set,
        /// otherwise normalFP. The result is RestResponse.IsSuccessful, so any 2xx status counts.
        /// There is no try block here, so exceptions reach the caller.
        /// </summary>
        public bool EnviarTemplate(PRT_PessoaDTO pessoa, PRT_TemplateDTO template)
        {
            var body = new

            {
                FingerPrintCfg = new
                {
                    employeeNo = pessoa.CodigoPessoa.ToString(),
                    enableCardReader = new int[] { 1 },
                    fingerType = template.Panico ? "hijackFP" : "normalFP",
                    fingerPrintID = 1,
                    fingerData = template.Template
                }
            };
            client?.Dispose();
            client = new RestClient(HostPorta + "ISAPI/AccessControl/FingerPrint/SetUp?format=json"); ;
            request = new RestRequest("", Method.Post);
            request.Authenticator = ccUser;

            request.AddJsonBody(body);

            RestResponse response = client.Execute(request);

            return response.IsSuccessful;

        }


        /// <summary>
        /// Removes the face record first and the user record second. The face result is ignored, so
        /// a person without a face can still be deleted. Returns true only when the user delete
        /// answers 200 OK.
        /// </summary>
        public bool DeletarPessoa(PRT_PessoaDTO pPessoa)
        {
            try
            {
                client?.Dispose();
                // The face library number and type are in the query string and must match the FDID
                // 1 and blackFD that EnviarPessoa uses when adding faces.
                client = new RestClient(HostPorta + "ISAPI/Intelligent/FDLib/FDSearch/Delete?format=json&FDID=1&faceLibType=blackFD");
                request = new RestRequest("", Method.Put);
                request.Authenticator = ccUser;

                // Serializes as {"FPID":[{"value":"<CodigoPessoa>"}]}, a list holding this single
                // person.
                var body = new

                {
                    FPID = new[]
                      {
                        new
                        {
                            value = pPessoa.CodigoPessoa.ToString()
                        }
                    }

                };

                request.AddJsonBody(body);

                RestResponse response = client.Execute(request);
                Debug.Print(response.Content);
                if (response.StatusCode == HttpStatusCode.OK)
                {

                }

                client?.Dispose();
                client = new RestClient(HostPorta + "ISAPI/AccessControl/UserInfo/Delete?format=json");
                request = new RestRequest("", Method.Put);
                request.Authenticator = ccUser;

                // Serializes as
                // {"UserInfoDelCond":{"EmployeeNoList":[{"employeeNo":"<CodigoPessoa>"}]}}.
                var body2 = new

                {
                    UserInfoDelCond = new
                    {
                        EmployeeNoList = new[]
                        {
                            new
                            {
                                employeeNo  = pPessoa.CodigoPessoa.ToString()
                            }
                        }
                    }
                };

                request.AddJsonBody(body2);

                response = client.Execute(request);
                Debug.Print(response.Content);
                if (response.StatusCode == HttpStatusCode.OK)
                {                    
                    return true;
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }

            return false;
        }


        /// <summary>
        /// Sends an open command as a raw XML body with content type application/xml, unlike the
        /// JSON used by the other calls. Returns true only on 200 OK, and false on any other status
        /// or on an exception.
        /// </summary>
        public bool Acionar()
        {
            try
            {
                var body = @"<?xml version=""1.0""?>
<RemoteControlDoor>
  <cmd>open</cmd>
  <password></password>
</RemoteControlDoor>";   

                client?.Dispose();
                client = new RestClient(HostPorta + "ISAPI/AccessControl/RemoteControl/door/65535");
                request = new RestRequest("", Method.Put);
                request.Authenticator = ccUser;

                // AddParameter with ParameterType.RequestBody places the string as-is in the body
                // under the given content type.
                request.AddParameter("application/xml",body, ParameterType.RequestBody);

                RestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }

            return false;
        }


        public void IniciaConexao()
        {
        }

        /// <summary>
        /// Mirrors the cmd and password elements of the XML that Acionar writes as a literal
        /// string.
        /// </summary>
        public class RemoteControlDoor
        {
            public string cmd { get; set; }
            public string password { get; set; }
        }
    }


    /// <summary>
    /// Access event record whose property names serve as JSON keys, so renaming one changes the key
    /// a serializer matches; AccessControllerEvent holds the nested event details.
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

    public class AccessControllerEvent
    {
        public string deviceName { get; set; }
        public int majorEventType { get; set; }
        public int subEventType { get; set; }
        public string name { get; set; }
        public int reportChannel { get; set; }
        public int cardReaderKind { get; set; }
        public int cardReaderNo { get; set; }
        public string cardNo { get; set; }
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




    /// <summary>
    /// Wrapper that supplies the outer "UserRightWeekPlanCfg" key in the body EnviarRotas sends.
    /// </summary>
    public class UpdateUserRightWeekPlanCfg
    {
        public UserRightWeekPlanCfg UserRightWeekPlanCfg { get; set; }
    }

    public class UserRightWeekPlanCfg
    {
        public bool enable { get; set; }
        public WeekPlanCfg[] WeekPlanCfg { get; set; }
    }

    /// <summary>
    /// One day entry of a week plan: week is the English day name, enable turns that day on, and
    /// TimeSegment holds begin and end as "HH:mm:ss" text.
    /// </summary>
    public class WeekPlanCfg
    {
        public string week { get; set; }
        public int id { get; set; }
        public bool enable { get; set; }
        public TimeSegment TimeSegment { get; set; }
    }

    public class TimeSegment
    {
        public string beginTime { get; set; }
        public string endTime { get; set; }
    }

    /// <summary>
    /// Wrapper that supplies the outer "UserRightPlanTemplate" key for the template PUT in
    /// EnviarRotas.
    /// </summary>
    public class UpdateUserRightPlanTemplate
        {
            public UserRightPlanTemplate UserRightPlanTemplate { get; set; }
         }

        /// <summary>
        /// weekPlanNo names the week plan this template uses; EnviarRotas sets it to the route's
        /// own number.
        /// </summary>
        public class UserRightPlanTemplate
        {
            public bool enable { get; set; }
            public string templateName { get; set; }
            public int weekPlanNo { get; set; }
            public string holidayGroupNo { get; set; }
    }



}
