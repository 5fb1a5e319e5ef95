// Ignore Spelling: Hibrido Rennerio

using System;
using Rennerio.Integracoes.Hibrido.Models;
using RestSharp;

namespace Rennerio.Integracoes.Hibrido
{
    public static class IntegracaoHibridoRennerioAcesso
    {
        /// <summary>
        /// Posts the visitor as a JSON body to api/hibrido/atendimento/visitantes under host. It
        /// returns true only when the response is successful. Any exception is printed to the
        /// console and becomes false, so a caller sees the same false for a failed connection and a
        /// rejected request.
        /// </summary>
        public static bool enviarVisitante(string host, AtendimentoVisitanteRequest bodyRequest)
        {
            try
            {
                using var client = new RestClient(host);
                var request = new RestRequest("api/hibrido/atendimento/visitantes", Method.Post);
                request.AddJsonBody(bodyRequest);

                var response = client.Execute(request);
                Console.WriteLine(response.StatusDescription);
                // In RestSharp, IsSuccessful needs both a completed transport and a success status
                // code.
                return response.IsSuccessful;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Follows the same flow as enviarVisitante but posts to the encomendas route. Errors are
        /// printed and turned into false in the same way.
        /// </summary>
        public static bool enviarEncomenda(string host, AtendimentoEncomendaRequest bodyRequest)
        {
            try
            {
                var client = new RestClient(host);
                var request = new RestRequest("api/hibrido/atendimento/encomendas", Method.Post);
                request.AddJsonBody(bodyRequest);

                var response = client.Execute(request);
                Console.WriteLine(response.StatusDescription);
                return response.IsSuccessful;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return false;
        }
    }
}
