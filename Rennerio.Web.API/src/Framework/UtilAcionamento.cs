using Newtonsoft.Json;
using RestSharp;
using System;

namespace Rennerio.Web.API.Framework
{
    /// <summary>
    /// Builds the commands that open a gate on the access equipment: the Linear boards' packets
    /// and the ControlID terminal's web service calls.
    /// </summary>
    public static partial class UtilAcionamento
    {
        /// <summary>
        /// Linear Ethernet board. Plain stand-in for the maker's packet builder, which is not
        /// packaged: a pulse packet of a seven-byte header (id, command, the data's length in bytes
        /// 3-4, as the callers' UDP wrappers read it), the data (address, relay) and an 8-bit sum.
        /// </summary>
        public static class LinearPlacaEthernet
        {
            public const byte CMD_ACIONAMENTO = 13;

            public static byte[] cmdAcionamento(byte pID, byte pEndereco, byte pRele)
            {
                byte[] buffer = new byte[] { pID, CMD_ACIONAMENTO, 0, 0, 2, 0, 0, pEndereco, pRele, 0 };
                for (int i = 0; i < buffer.Length - 1; i++)
                    buffer[buffer.Length - 1] = (byte)(buffer[buffer.Length - 1] + buffer[i]);
                return buffer;
            }
        }

        /// <summary>
        /// Linear guard module: the six command bytes (ID, CMD 13, company code, address, relay,
        /// SM_O) followed by their 8-bit sum, as the processor sends them.
        /// </summary>
        public static class LinearModuloGuarita
        {
            public static byte[] cmdAcionamento(out int pTamanho, int pRele, int pEndereco, string pUsuario, bool pRetencao, int pTempoRetencao)
            {
                byte[] buffer = new byte[7];
                buffer[0] = 0;                                                          // ID - não usado
                buffer[1] = 13;                                                         // CMD - acionamento
                buffer[2] = (byte)(pUsuario == null || pUsuario.Trim().Length == 0 || pUsuario.Trim() == "TX" ? 1 : 3); // Company Code
                buffer[3] = (byte)(pEndereco - 1);                                      // ADR
                buffer[4] = (byte)(pRele >= 1 && pRele <= 4 ? pRele : 0);               // DAT_0 - relé
                buffer[5] = 0;                                                          // SM_O
                for (int i = 0; i < 6; i++)
                    buffer[6] = (byte)(buffer[6] + buffer[i]);                          // Checksum

                pTamanho = buffer.Length;
                return buffer;
            }
        }

        /// <summary>
        /// ControlID biometric terminal web service (login.fcgi, execute_actions.fcgi, ...).
        /// </summary>
        public static class ControlIDTerminalBiometrico
        {
            public class Login
            {
                public string login { get; set; }
                public string password { get; set; }
            }

            public class Session
            {
                public string session { get; set; }
            }

            public static IRestResponse RetornaWSControlID(string pURL, Method pTipoMetodo, object pObjetoBody = null)
            {
                RestClient client = new RestClient(pURL);
                RestRequest request = new RestRequest(pTipoMetodo);
                request.AddHeader("content-type", "application/json");
                if (pObjetoBody != null)
                    request.AddParameter("application/json", pObjetoBody is string ? (string)pObjetoBody : JsonConvert.SerializeObject(pObjetoBody), ParameterType.RequestBody);
                return client.Execute(request);
            }
        }
    }
}
