/*
 * Turns the device's Digest challenge into an Authorization header for each request. Authenticate
 * builds the final URI and fetches the challenge parameters from the WWW-Authenticate header.
 * MontaAutorizacao parses them, hashes the credentials with them and returns the header value,
 * using Md5 for each hash. Apart from the two credentials nothing is kept between requests, so
 * each request costs one extra round trip and gets a fresh nonce.
 */
using global::RestSharp;
using global::RestSharp.Authenticators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Rennerio.Integracoes.RestSharp
{
    /// <summary>
    /// HTTP Digest authentication (MD5, qop auth) for the devices' web APIs. Before each request it
    /// asks the device for a challenge with a plain GET of the same address, then signs the request
    /// with it. A device that sends no challenge gets the request without credentials.
    /// </summary>
    public class DigestAuthenticator : IAuthenticator
    {
        private readonly string _usuario;
        private readonly string _senha;

        public DigestAuthenticator(string pUsuario, string pSenha)
        {
            _usuario = pUsuario;
            _senha = pSenha;
        }

        public async ValueTask Authenticate(IRestClient client, RestRequest request)
        {
            var uri = client.BuildUri(request);
            string desafio;
            try
            {
                using (var http = new HttpClient())
                {
                    // Without a client timeout, HttpClient keeps its own default.
                    if (client.Options.Timeout.HasValue) http.Timeout = client.Options.Timeout.Value;
                    // ResponseHeadersRead returns once the headers arrive, since only the
                    // challenge header is read. The status code is not checked, so an expected 401
                    // does not throw.
                    using (var resposta = await http.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false))
                    {
                        // Takes the parameter text of the first Digest challenge, or null when
                        // there is none.
                        desafio = resposta.Headers.WwwAuthenticate
                            .Where(w => string.Equals(w.Scheme, "Digest", StringComparison.OrdinalIgnoreCase))
                            .Select(w => w.Parameter).FirstOrDefault();
                    }
                }
            }
            catch (Exception)
            {
                // An unreachable device fails on the request itself, the way it does without
                // authentication.
                return;
            }

            if (desafio == null) return;
            // The method is upper-cased, as in "GET", and the URI is path plus query; both must
            // match what the device hashes.
            request.AddOrUpdateHeader(KnownHeaders.Authorization,
                MontaAutorizacao(desafio, request.Method.ToString().ToUpperInvariant(), uri.PathAndQuery));
        }

        private string MontaAutorizacao(string pDesafio, string pMetodo, string pUri)
        {
            var campos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Values may be quoted or bare. Keys ignore case, and a repeated key keeps its last
            // value.
            foreach (Match m in Regex.Matches(pDesafio, @"(\w+)=(?:""([^""]*)""|([^,\s]*))"))
                campos[m.Groups[1].Value] = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;

            // A missing field stays null and is written as empty text in the hashes and the
            // header.
            campos.TryGetValue("realm", out var realm);
            campos.TryGetValue("nonce", out var nonce);
            campos.TryGetValue("opaque", out var opaque);
            campos.TryGetValue("qop", out var qop);

            var ha1 = Md5($"{_usuario}:{realm}:{_senha}");
            var ha2 = Md5($"{pMetodo}:{pUri}");
            var texto = new StringBuilder($"Digest username=\"{_usuario}\", realm=\"{realm}\", nonce=\"{nonce}\", uri=\"{pUri}\", algorithm=MD5");

            // qop may list several options, as in "auth,auth-int"; only auth is used, with the
            // count fixed at 00000001 because each request has its own nonce.
            if (qop != null && qop.Split(',').Any(q => q.Trim() == "auth"))
            {
                // The client nonce is the first 16 hex digits of a new GUID.
                var cnonce = Guid.NewGuid().ToString("N").Substring(0, 16);
                texto.Append($", qop=auth, nc=00000001, cnonce=\"{cnonce}\", response=\"{Md5($"{ha1}:{nonce}:00000001:{cnonce}:auth:{ha2}")}\"");
            }
            else
            {
                texto.Append($", response=\"{Md5($"{ha1}:{nonce}:{ha2}")}\"");
            }

            if (opaque != null) texto.Append($", opaque=\"{opaque}\"");
            return texto.ToString();
        }

        private static string Md5(string pTexto)
        {
            // Returns 32 lowercase hex digits, the form the Digest response expects.
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(pTexto)).Select(b => b.ToString("x2")));
        }
    }
}
