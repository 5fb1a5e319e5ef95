/*
 * Fetches JSON over HTTP and deserializes it with Newtonsoft.Json into a type the caller chooses,
 * in an async form and a blocking form. Both build the address by plain concatenation of the three
 * parts. Both return default(T) when the body is empty, which is null for a class.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Rennerio.Framework.Utils
{
    public class JsonServices
    {
        public static async Task<T> RetornoJsonAsync<T>(string pUrl, string pWebService, string pMetodo)
        {
            using (HttpClient Cliente = new HttpClient())
            using (HttpResponseMessage response = await Cliente.GetAsync(pUrl + pWebService + pMetodo))
            {
                string content = "";
                // A non-success status does not throw here; it leaves content empty, so the method
                // returns default(T).
                if (response.IsSuccessStatusCode)
                    content = await response.Content.ReadAsStringAsync();

                T retorno = default(T);
                // A whitespace-only body is also treated as empty and gives default(T).
                if (content.Trim() != string.Empty)
                    retorno = JsonConvert.DeserializeObject<T>(content);

                return retorno;
            }
        }

        public static T RetornoJson<T>(string pUrl, string pWebService = "", string pMetodo = "")
        {
            // WebClient.OpenRead throws WebException on an error status, unlike the async form,
            // which swallows it.
            using (WebClient wc = new WebClient())
            using (System.IO.Stream datastream = wc.OpenRead(pUrl + pWebService + pMetodo))
            using (System.IO.StreamReader reader = new System.IO.StreamReader(datastream))
            {
                T retorno = default(T);
                string jsonRetorno = reader.ReadToEnd();
                // Unlike the async form, a whitespace-only body is not trimmed and is passed on to
                // the deserializer.
                if (jsonRetorno != string.Empty)
                    retorno = JsonConvert.DeserializeObject<T>(jsonRetorno);
                return retorno;
            }
        }
    }
}
