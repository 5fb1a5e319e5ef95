/*
 * Opens an access device's relay or door for an acionador. Each method looks up the equipment
 * record whose Codigo equals CodigoEquipamento, then acts in one of three ways: a Linear guard
 * module packet over TCP, a JSON command to the processor over TCP, or an HTTP call to the device
 * itself. The bool methods return false when no record matches or the reply status is not OK.
 * AcionarModuloGuarita returns nothing and does nothing when no module matches.
 */
using Newtonsoft.Json;
using Rennerio.Classes;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Rennerio.Web.API.Framework
{
    /// <summary>
    /// Opening of an acionador by the model of its equipment, read from the database.
    /// </summary>
    public static partial class UtilAcionamento
    {
        public static void AcionarModuloGuarita(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            // When no module matches, nothing is sent and no error is raised.
            var moduloGuarita = pDb.PRO_ModuloGuarita.Where(w => w.Codigo == pAcionador.CodigoEquipamento).FirstOrDefault();

            if (moduloGuarita != null)
            {
                // The host comes from the acionador, but the port comes from the module record's
                // PortaTCPDois.
                using (var tc = new TcpClient(pAcionador.Host, Convert.ToInt32(moduloGuarita.PortaTCPDois)))
                {
                    int tamanho;
                    // The packet is seven bytes, and tamanho returns that length. The address is
                    // shifted down by one and a relay outside 1-4 becomes 0, so Endereco 1 with
                    // Rele 2 gives ADR 0 and DAT_0 2.
                    byte[] pacote = LinearModuloGuarita.cmdAcionamento(out tamanho, pAcionador.Rele, pAcionador.Endereco,
                        pAcionador.Usuario, pAcionador.Retencao, pAcionador.TempoRetencao);
                    tc.GetStream().Write(pacote, 0, tamanho);
                }
            }
        }

        public static void AcionarVirdi(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            // Differs from AcionarRemote only in the equipment name sent to the processor.
            EnviarComandoProcessador("VIRDI", pAcionador, pDb);
        }

        public static void AcionarRemote(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            EnviarComandoProcessador("REMOTE", pAcionador, pDb);
        }

        /// <summary>
        /// The processor opens the relay: the command goes to it as JSON over TCP.
        /// </summary>
        private static void EnviarComandoProcessador(string pEquipamento, PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            // Any exception from the lookup, connection or write is caught and dropped, so the
            // caller gets no sign of failure.
            try
            {
                // The first parameter row gives the processor's host and port. An empty table
                // leaves parametro null, and the empty catch absorbs the resulting exception.
                var parametro = pDb.ADM_Parametro.FirstOrDefault();

                // The client and equipment codes go both as typed fields and as text in Parametro1
                // and Parametro2; the address and relay follow in Parametro3 and Parametro4.
                var comando = new ComandoProcessador
                {
                    CodigoCliente = pAcionador.CodigoCliente,
                    Equipamento = pEquipamento,
                    CodigoEquipamento = pAcionador.CodigoEquipamento,
                    Comando = "ACIONAR RELE",
                    Parametro1 = pAcionador.CodigoCliente.ToString(),
                    Parametro2 = pAcionador.CodigoEquipamento.ToString(),
                    Parametro3 = pAcionador.Endereco.ToString(),
                    Parametro4 = pAcionador.Rele.ToString()
                };

                using (var tc = new TcpClient(parametro.HostServidor, Convert.ToInt32(parametro.PortaProcessador)))
                {
                    // The JSON is written once as UTF-8, with no length prefix or terminator, and
                    // the socket closes when the using block ends.
                    byte[] dados = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comando));
                    tc.GetStream().Write(dados, 0, dados.Length);
                }
            }
            catch { }
        }

        public static bool AcionarPorteiro(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            var porteiro = pDb.PRO_PorteiroUTech.Where(w => w.Codigo == pAcionador.CodigoEquipamento).FirstOrDefault();

            if (porteiro == null)
                return false;

            // Turns interface 1's relay on with a GET, using basic authentication from the
            // record's user and password.
            var client = new RestClient(string.Format("http://{0}:{1}/?request=relay&interface=1&state=on", porteiro.IP, porteiro.PortaIntegracao));
            client.Timeout = 5000;
            client.Authenticator = new HttpBasicAuthenticator(porteiro.Usuario, porteiro.Senha);

            // Only HTTP 200 counts as opened. A timeout or refused connection does not give OK, so
            // it returns false.
            return client.Execute(new RestRequest(Method.GET)).StatusCode == HttpStatusCode.OK;
        }

        public static bool AcionarHikVision(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            var facial = pDb.PRO_Hikvision_Facial.Where(w => w.Codigo == pAcionador.CodigoEquipamento).FirstOrDefault();

            if (facial == null)
                return false;

            var client = new RestClient(string.Format("http://{0}:{1}/ISAPI/AccessControl/RemoteControl/door/65535", facial.Host, facial.Porta));
            client.Timeout = 5000;

            // A PUT whose XML body carries the open command, sent with the record's network
            // credentials.
            var request = new RestRequest(Method.PUT);
            request.Credentials = new NetworkCredential(facial.Usuario, facial.Senha);
            request.AddParameter("application/xml", "<RemoteControlDoor><cmd>open</cmd></RemoteControlDoor>", ParameterType.RequestBody);

            return client.Execute(request).StatusCode == HttpStatusCode.OK;
        }

        public static bool AcionarIntelbrasFacial(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            var facial = pDb.PRO_Intelbras_Facial.Where(w => w.Codigo == pAcionador.CodigoEquipamento).FirstOrDefault();

            if (facial == null)
                return false;

            // The channel in the query is the acionador's Rele, so the relay number chooses which
            // door opens.
            var client = new RestClient(string.Format("http://{0}:{1}/cgi-bin/accessControl.cgi?action=openDoor&channel={2}&UserID=0&Type=Remote", facial.Host, facial.Porta, pAcionador.Rele));
            client.Timeout = 5000;

            var request = new RestRequest(Method.GET);
            request.Credentials = new NetworkCredential(facial.Usuario, facial.Senha);

            return client.Execute(request).StatusCode == HttpStatusCode.OK;
        }
    }
}
