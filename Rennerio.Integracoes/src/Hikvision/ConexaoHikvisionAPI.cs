/*
 * Talks to a device over HTTP with a digest-authenticated RestSharp client rooted at the device's
 * /ISAPI/ path. It registers this server as the receiver of the device's event notifications,
 * probes fingerprint capture support and captures a fingerprint. Each call builds a fresh request
 * into the shared restRequest field, executes it synchronously and reduces the response to a bool
 * or a parsed object. Dispose releases the client.
 */
using System;
using System.Net.Http;
using RestSharp;
using Rennerio.Integracoes.Hikvision.Classes;
using Newtonsoft.Json;
using System.Xml;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Rennerio.Integracoes.RestSharp;
using Rennerio.Classes;
using System.Diagnostics;
using Newtonsoft.Json.Linq;

namespace Rennerio.Integracoes.Hikvision
{
    public class ConexaoHikvisionAPI : IDisposable
    {
        public ConexaoHikvisionAPI()
        {
            if (restClient == null)
                throw new Exception("NÃO FOI POSSIVEL CONECTAR");
        }


        private readonly PRO_Hikvision_FacialDTO facial;
        private readonly RestClient restClient;
        private RestRequest restRequest;

        public ConexaoHikvisionAPI(PRO_Hikvision_FacialDTO facial)
        {
            this.facial = facial;
            // An empty or "0" port falls back to 80.
            if (string.IsNullOrEmpty(facial.Porta) || facial.Porta == "0")
                facial.Porta = "80";
            var option = new RestClientOptions($"http://{facial.Host}:{facial.Porta}/ISAPI/")
            {
                Authenticator = new RestSharp.DigestAuthenticator(facial.Usuario, facial.Senha)
            };
            restClient = new RestClient(option);

        }


        /// <summary>
        /// PUTs a single notification host with id 1, path /HikVision, JSON parameters, no
        /// authentication and all events. It returns true only for a success status, and any
        /// exception ends in false.
        /// </summary>
        public bool EnviarServidorEventos(ADM_ParametroDTO parametroDTO)
        {
            try
            {

                // Any host that does not parse as an IP address is treated as a name and the DDNS
                // host is used; otherwise the plain server address is used.
                bool porNome = !System.Net.IPAddress.TryParse(facial.Host, out _);
                var host = porNome ? parametroDTO.HostDDNS : parametroDTO.HostServidor;
                var hostType = porNome ? "hostname" : "ipaddress";
                var notificationList = new HttpHostNotificationList(new HttpHostNotification("/HikVision", host, parametroDTO.PortaServidorWebAPI, hostType));
                var resource = "Event/notification/httpHosts";
                restRequest = new RestRequest(resource, Method.Put);

                // The addressing type decides whether the host is written into a hostName or an
                // ipAddress element. The port always comes from PortaServidorWebAPI.
                string xml = $"<HttpHostNotificationList version=\"2.0\" xmlns=\"http://www.isapi.org/ver20/XMLSchema\">{Environment.NewLine}" +
                    $"    <HttpHostNotification>{Environment.NewLine}" +
                    $"        <id>1</id>{Environment.NewLine}" +
                    $"        <url>/HikVision</url>{Environment.NewLine}" +
                    $"        <protocolType>HTTP</protocolType>{Environment.NewLine}" +
                    $"        <parameterFormatType>JSON</parameterFormatType>{Environment.NewLine}" +
                    $"        <addressingFormatType>{hostType}</addressingFormatType>{Environment.NewLine}" +
                    $"{(hostType.Equals("hostname") ? $"        <hostName>{host}</hostName>{Environment.NewLine}" : $"        <ipAddress>{host}</ipAddress>{Environment.NewLine}")}" +
                    $"        <portNo>{parametroDTO.PortaServidorWebAPI}</portNo>{Environment.NewLine}" +
                    $"        <httpAuthenticationMethod>none</httpAuthenticationMethod>{Environment.NewLine}" +
                    $"        <uploadImagesDataType>URL</uploadImagesDataType>{Environment.NewLine}" +
                    $"        <eventMode>all</eventMode>{Environment.NewLine}" +
                    $"    </HttpHostNotification>{Environment.NewLine}" +
                    $"</HttpHostNotificationList>";

                restRequest.AddParameter(ContentType.Xml, xml, ParameterType.RequestBody);
                var response = restClient.Execute(restRequest);
                return response.IsSuccessful;
            }
            catch (Exception ex)
            {
                // Debug.Fail acts only in debug builds. In release builds the exception is
                // swallowed and the method falls through to false.
                Debug.Fail(ex.Message);
            }

            return false;
        }

       

        /// <summary>
        /// Returns only whether the device answers the capture capabilities GET with a success
        /// status. The response body is not read.
        /// </summary>
        public bool validaSeCaptura()
        {
            var resource = "AccessControl/CaptureFingerPrint/capabilities";
            restRequest = new RestRequest(resource, Method.Get);
            RestResponse restResponse = restClient.Execute(restRequest);
            return restResponse.IsSuccessful;
        }

        /// <summary>
        /// POSTs a capture condition for the given finger number, which defaults to 1. It returns
        /// the parsed reply only when the status is successful and fingerData is present, and null
        /// otherwise.
        /// </summary>
        public CaptureFingerPrintResponse CapturaBiometria(int dedoIndex = 1)
        {
            

            var resource = "AccessControl/CaptureFingerPrint";
            restRequest = new RestRequest(resource, Method.Post);
            restRequest.AddHeader("Content-Type", "application/xml");
            var body = new CaptureFingerPrintRequest(dedoIndex);
            string bodyXml = SerializeToXml(body);
            restRequest.AddParameter("application/xml", bodyXml, ParameterType.RequestBody);
            RestResponse<CaptureFingerPrintResponse> response2 = restClient.Execute<CaptureFingerPrintResponse>(restRequest);
            if (response2.IsSuccessful && response2.Data?.FingerData != null)
            {
                return response2.Data;
            }
            return null;
        }

        /// <summary>
        /// Writes obj with XmlSerializer as UTF-8 into a memory stream and reads it back as a
        /// string, including the XML declaration.
        /// </summary>
        internal static string SerializeToXml<T>(T obj)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            MemoryStream memoryStream = new MemoryStream();
            XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8);
            serializer.Serialize(xmlTextWriter, obj);
            // Rewinding is required here; without it, ReadToEnd would start after the written data
            // and return an empty string.
            memoryStream.Position = 0;
            using StreamReader streamReader = new StreamReader(memoryStream);
            return streamReader.ReadToEnd();
        }

        /// <summary>
        /// Reverses SerializeToXml by reading the string with XmlSerializer and casting the result
        /// to T. Malformed XML or a mismatched root throws InvalidOperationException.
        /// </summary>
        private static T DeserializeFromXml<T>(string xml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using StringReader textReader = new StringReader(xml);
            return (T)serializer.Deserialize(textReader);
        }

        public void Dispose()
        {
            restClient?.Dispose();
        }
    }
}
