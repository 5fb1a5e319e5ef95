/*
 * Connects to a face-recognition access device over its HTTP API to register people, delete them
 * and receive access events. The constructor builds the base URL and Digest credentials, and
 * creates the business object with this instance as its view. EnviarPessoa and DeletarPessoa each
 * send two PUT requests, replacing the shared client and request fields every time. IniciaConexao
 * blocks in a loop that reads the device's event stream, rebuilds each JSON event from its lines
 * and reports authorized accesses to the business layer. Dispose sets _fechar and closes the
 * current stream, which makes that loop end.
 */
using System.Net;
using System.Net.Http;
using System.Security.Policy;
using System;
using RestSharp;
using Newtonsoft.Json;
using System.IO;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using Rennerio.Classes;

namespace Rennerio.WindowsForms.Processador.Conexoes
{
    public class csConexaoHikVisionFacial : IDisposable, IConexaoHikVisionFacialView
    {
        ConexaoHikVisionFacialNegocios _negocios;
        /// <summary>
        /// Volatile because Dispose writes it from another thread while IniciaConexao reads it on
        /// each pass of its loops.
        /// </summary>
        volatile bool _fechar = false;
        /// <summary>
        /// Holds the event stream currently being read so that Dispose can close it and make a
        /// blocked read return.
        /// </summary>
        volatile Stream _streamEventos = null;
        string HostPorta = "";
        RestClient client = null;
        RestRequest request = null;
        DateTime dtAtual = DateTime.MinValue;
        CredentialCache ccUser = null;
        PRO_Hikvision_FacialDTO _FacialDTO = null;
        
        public csConexaoHikVisionFacial(PRO_Hikvision_FacialDTO pFacial)
        {
            HostPorta = "http://" + pFacial.Host + ":" + pFacial.Porta + "/";
            _FacialDTO = pFacial;
            ccUser = GetCredentialCache(HostPorta,pFacial.Usuario,pFacial.Senha);
            // The business object receives this instance through the view interface, so it is
            // built only after the fields it may use are set.
            _negocios = new ConexaoHikVisionFacialNegocios(this);
            dtAtual = _negocios.DataHoraBanco();
        }

        private CredentialCache GetCredentialCache(string pHost, string pUserName, string pPassword)
        {
            var c = new CredentialCache();
            // With no placeholders in pHost, string.Format returns it unchanged. The credential is
            // registered for Digest authentication on that URI prefix, so it covers every endpoint
            // under the device's address.
            c.Add(new Uri(string.Format(pHost, "")), "Digest", new NetworkCredential(pUserName, pPassword));
            return c;
        }

        public void Dispose()
        {
            // _fechar is set before the stream is closed, so the read that then fails ends the
            // outer loop instead of opening a new connection.
            _fechar = true;
            // The field is copied to a local so the null check and Dispose act on the same object,
            // even if the event thread replaces the field in between.
            var vStream = _streamEventos;
            if (vStream != null)
                vStream.Dispose();
            HostPorta = null;
            client?.Dispose();
            client = null;
            request = null;
        }

        public bool EnviarPessoa(PRT_PessoaDTO pPessoa)
        {
            try
            {
                // Atualiza Usuario
                client?.Dispose();
                // Each call disposes the previous client and creates a new one bound to the full
                // endpoint URL. The request then uses an empty resource, so it targets that URL as
                // given.
                client = new RestClient(new RestClientOptions(HostPorta + "ISAPI/AccessControl/UserInfo/SetUp?format=json") { Credentials = ccUser });
                request = new RestRequest("", Method.Put);

                var objEnviaPessoa = new
                {
                    UserInfo = new
                    {
                        employeeNo = pPessoa.CodigoPessoa.ToString(),
                        name = pPessoa.Nome,
                        userType = "normal",
                        Valid = new 
                        {
                            enable = false,
                            beginTime = "2017-08-01T17:30:08",
                            endTime = "2025-08-01T17:30:08",
                            timeType = "local"
                        },
                        userVerifyMode = "face",
                        doorRight = "1",
                        RightPlan = new object[] { new { doorNo = 1, planTemplateNo = "1" } }
                    }
                };

                request.AddJsonBody(objEnviaPessoa);
                RestResponse resposta = client.Execute(request);
                // The face is uploaded only after the user record returns 200. After that the
                // method returns true whatever the face request returns, and also when it throws.
                if (resposta.StatusCode == HttpStatusCode.OK)
                {
                    try
                    {
                        // atualiza Face
                        var objEnviaFoto = new
                        {
                            faceURL = "http://"+_negocios.Parametro.HostServidor+":"+_negocios.Parametro.PortaServidorWebAPI+"/imagem/"+pPessoa.CodigoImagem.ToString(),
                            faceLibType = "blackFD",
                            FDID = "1",
                            FPID = pPessoa.CodigoPessoa.ToString(),
                            name = pPessoa.Nome
                        };
                        client?.Dispose();
                        client = new RestClient(new RestClientOptions(HostPorta + "ISAPI/Intelligent/FDLib/FDSetUp?format=json") { Credentials = ccUser });
                        request = new RestRequest("", Method.Put);
                        request.AddJsonBody(objEnviaFoto);
                        resposta = client.Execute(request);
                    }
                    catch (Exception vErr)
                    {
                        System.Diagnostics.Debug.Print(vErr.Message);
                    }
                    return true;
                }
            }
            catch (Exception vErr)
            {
                System.Diagnostics.Debug.Print(vErr.Message);
            }
            return false;
        }

        public bool DeletarPessoa(PRT_PessoaDTO pPessoa)
        {
            try
            {
                //Deleta Imagem...
                client?.Dispose();
                // The face library selectors FDID=1 and blackFD match the values used by
                // EnviarPessoa, so the face stored there is removed.
                client = new RestClient(new RestClientOptions(HostPorta + "ISAPI/Intelligent/FDLib/FDSearch/Delete?format=json&FDID=1&faceLibType=blackFD") { Credentials = ccUser });
                request = new RestRequest("", Method.Put);

                var objEnviaFoto = new
                {
                    FPID = new object[] { new { value = pPessoa.CodigoPessoa.ToString() } }
                };

                request.AddJsonBody(objEnviaFoto);
                // This response is not checked. The result depends only on the user deletion below
                // returning 200.
                RestResponse resposta = client.Execute(request);

                // Deleta Cada Pessoa
                client?.Dispose();
                client = new RestClient(new RestClientOptions(HostPorta + "ISAPI/AccessControl/UserInfo/Delete?format=json") { Credentials = ccUser });
                request = new RestRequest("", Method.Put);

                var objEnviaDelete = new
                {
                    UserInfoDelCond = new
                    {
                        EmployeeNoList = new object[] { new { employeeNo = pPessoa.CodigoPessoa.ToString() } }
                    }
                };

                request.AddJsonBody(objEnviaDelete);
                resposta = client.Execute(request);
                if (resposta.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception vErr)
            {
                System.Diagnostics.Debug.Print(vErr.Message);
            }
            return false;
        }

        public void IniciaConexao()
        {
            // Reconnects whenever the stream ends or any exception is caught, until Dispose sets
            // _fechar.
            while (!_fechar)
            {
                try
                {
					using(HttpClientHandler aHttpClientHandler = new HttpClientHandler())
					{
						aHttpClientHandler.Credentials = GetCredentialCache(string.Format("http://{0}:{1}", _FacialDTO.Host, _FacialDTO.Porta), _FacialDTO.Usuario, _FacialDTO.Senha);
                        using(HttpClient aHttpClient = new HttpClient(aHttpClientHandler))
						{
							// -1 ms is an infinite timeout, so the long-lived event stream is not
							// cut off while the device is idle.
							aHttpClient.Timeout = TimeSpan.FromMilliseconds (-1D);
							var aRequestMessage = new HttpRequestMessage (HttpMethod.Get, string.Format ("http://{0}:{1}/ISAPI/Event/notification/alertStream", _FacialDTO.Host, _FacialDTO.Porta));
							
							// ResponseHeadersRead returns once the headers arrive, so events can
							// be read while the body, which does not end, keeps streaming.
							using (HttpResponseMessage aResponseMessage = aHttpClient.SendAsync (aRequestMessage, HttpCompletionOption.ResponseHeadersRead).GetAwaiter ().GetResult ()) {
								var aImgBuilder = false;
								var msg = "";
								var tabulacao = 0;
								using (Stream aStream = aResponseMessage.Content.ReadAsStreamAsync ().GetAwaiter ().GetResult ())
								{								
									using (StreamReader aStreamReader = new StreamReader (aStream, true)) {
										_streamEventos = aStream;
										while (!_fechar && !aStreamReader.EndOfStream) {
											string aLine = aStreamReader.ReadLine().Trim();
											// A Picture part header stops accumulation, so the
											// image part that follows an event is not added to
											// msg.
											if (aLine.Contains("Content-Disposition: form-data; name=\"Picture\""))
												aImgBuilder = false;
											
											// A JSON part header starts a new event, clearing any
											// text left from the previous one.
											if (aLine.Contains("Content-Type: application/json; charset=\"UTF-8\"")) {
												aImgBuilder = true;
												msg = "";
											} 
											
											if (aImgBuilder) {
												// Boundary and header lines (containing "MIME" or
												// "Content") and blank lines are skipped, so only
												// JSON text is collected.
												if (!aLine.Contains("MIME") && !aLine.Contains("Content") && aLine.Trim().Length > 0) {
													
													// Counts brace depth per line: a line containing "{"
													// adds one, otherwise a line containing "}"
													// subtracts one. For lines "{", "\"x\": {", "}", "}"
													// the depth goes 1, 2, 1, 0.
													if (aLine.Contains("{"))
														tabulacao++;
													else if (aLine.Contains("}"))
														tabulacao--;
													
													msg += aLine;
													// At depth zero msg holds a complete object and is
													// deserialized. A parse failure is caught below, so
													// the stream keeps being read.
													if(tabulacao == 0){
														try
														{
															AccessLog objCart = JsonConvert.DeserializeObject<AccessLog>(msg);
															if(objCart != null && objCart.eventType == "AccessControllerEvent")
															{
																if(objCart.AccessControllerEvent.majorEventType == 5 && objCart.AccessControllerEvent.subEventType == 75) // 5 e 75 Autorizado
																{
																	DateTime dt = Convert.ToDateTime(objCart.dateTime);
																	// Passes the employee number, the event time and
																	// this device's settings to the business layer.
																	_negocios.Entrada(objCart.AccessControllerEvent.employeeNoString, dt, _FacialDTO);
																}
															}
														}
														catch (Exception vErrEvento)
														{ 
															System.Diagnostics.Debug.Print(vErrEvento.Message);
															Console.WriteLine(vErrEvento.Message);
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
                  
                }
                catch (Exception vErr)
                {
                    System.Diagnostics.Debug.Print(vErr.Message);
                    Console.WriteLine(vErr.Message);
                }
            }
        }

    }

    /// <summary>
    /// Shape of the JSON event object read from the stream. Newtonsoft fills the properties whose
    /// names match the JSON keys.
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
    /// Nested access event details. IniciaConexao reads only majorEventType, subEventType and
    /// employeeNoString.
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
