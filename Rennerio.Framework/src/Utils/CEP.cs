/*
 * Holds the reply of a postal-code (CEP) lookup, with property names that match the JSON keys of
 * the reply, plus a helper that builds the lookup URL for a given code.
 */
using System;

namespace Rennerio.Framework.Utils
{
    public class CEP
    {
        public string cep { get; set; }

        public string logradouro { get; set; }

        public string complemento { get; set; }

        public string bairro { get; set; }

        public string localidade { get; set; }

        public string uf { get; set; }

        public string unidade { get; set; }

        public string ibge { get; set; }

        public string gia { get; set; }

        public static string RetornaURLConsulta(string pCEP)
        {
            try
            {
                // pCEP is put into the path unchecked, so a hyphen or space in it stays in the
                // URL.
                return "http://viacep.com.br/ws/" + pCEP + "/json";
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
