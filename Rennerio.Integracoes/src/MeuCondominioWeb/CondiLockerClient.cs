/*
 * Wraps a REST API for lockers behind one RestSharp client. Each method builds a request from a
 * fixed route and its arguments, runs it synchronously and returns the raw response. The client
 * and its tokenEmpresa default header are set at construction, so every call from one instance
 * goes to the same base address with the same company token. The calls fall into three groups:
 * managing lockers and their doors by client integration code, a delivery and pickup flow keyed by
 * a locker token, and webhook uploads that also send a tokenIntegracao header. Typed methods get
 * the deserialized body in Data, while the others leave the body for the caller to read.
 */
using Rennerio.Integracoes.MeuCondominioWeb.Classes;
using RestSharp;
using System;
using System.Collections.Generic;

namespace Rennerio.Integracoes.MeuCondominioWeb
{
    public class CondiLockerClient
    {
        /// <summary>
        /// Built once per instance and shared by every call. This class never disposes it.
        /// </summary>
        private readonly RestClient _client;
       

        // Construtor para inicializar o _client com a baseUrl padrão
        public CondiLockerClient(string tokenEmpresa)
        {
            // With no base address given, a fixed default host is used. The token still comes from
            // the caller and is attached to every request.
            _client = new RestClient("https://meucondominioweb.com.br/");
            _client.AddDefaultHeader("tokenEmpresa", tokenEmpresa);
           
        }

        // Construtor para inicializar o _client com a baseUrl fornecida
        public CondiLockerClient(string baseUrl, string tokenEmpresa)
        {
            _client = new RestClient(baseUrl);
            _client.AddDefaultHeader("tokenEmpresa", tokenEmpresa);
        }

        /// <summary>
        /// Lists the lockers of one client integration code. RestSharp Execute reports transport
        /// and HTTP failures in the response instead of throwing, and Data stays at its default
        /// when the body cannot be read as a list, so check IsSuccessful before using Data.
        /// </summary>
        public RestResponse<List<Locker>> RetornaPorCodigoCliente(int codigoIntegracaoCliente)
        {
            var request = new RestRequest($"api/equipamentos/condilocker/integracao/{codigoIntegracaoCliente}", Method.Get);
            return _client.Execute<List<Locker>>(request);
        }
        /// <summary>
        /// Both codes go into the path in order: client first, then locker.
        /// </summary>
        public RestResponse<List<LockerPorta>> RetornaPortas(int codigoIntegracaoCliente, int codigoLocker)
        {
            var request = new RestRequest($"api/equipamentos/condilocker/integracao/porta/{codigoIntegracaoCliente}/{codigoLocker}", Method.Get);
            return _client.Execute<List<LockerPorta>>(request);
        }

        /// <summary>
        /// Posts the door request as JSON for the given client and locker, and reads a single
        /// LockerPorta back.
        /// </summary>
        public RestResponse<LockerPorta> SalvarLockerPortaAcrescentar(int codigoIntegracaoCliente, int codigoLocker, LockerPortaRequest requestBody)
        {


            var request = new RestRequest($"api/equipamentos/condilocker/integracao/porta/acrescentar/{codigoIntegracaoCliente}/{codigoLocker}", Method.Post);
            var body = request.AddJsonBody(requestBody);
            return _client.Execute<LockerPorta>(request);
        }

        /// <summary>
        /// Uses the same route as RetornaPorCodigoCliente; only the POST method tells the two
        /// apart.
        /// </summary>
        public RestResponse<Locker> SalvarLocker(int codigoIntegracaoCliente, LockerRequest requestBody)
        {


            var request = new RestRequest($"api/equipamentos/condilocker/integracao/{codigoIntegracaoCliente}", Method.Post);
            request.AddJsonBody(requestBody);
            return _client.Execute<Locker>(request);
        }

        /// <summary>
        /// Same route shape as DeleteLocker, with the locker code appended; PUT carries the JSON
        /// body.
        /// </summary>
        public RestResponse<Locker> AtualizarLocker(int codigoIntegracaoCliente, int codigoLocker, LockerRequest requestBody)
        {


            var request = new RestRequest($"api/equipamentos/condilocker/integracao/{codigoIntegracaoCliente}/{codigoLocker}", Method.Put);
            request.AddJsonBody(requestBody);
            return _client.Execute<Locker>(request);
        }

        /// <summary>
        /// Unlike the other door routes, only the client code is in the path. The response body is
        /// returned unparsed.
        /// </summary>
        public RestResponse AtualizarLockerPorta(int codigoIntegracaoCliente, LockerPortaRequest requestBody)
        {


            var request = new RestRequest($"api/equipamentos/condilocker/integracao/porta/{codigoIntegracaoCliente}", Method.Put);
            request.AddJsonBody(requestBody);
            request.AddHeader("Content-Type", "application/json");
            return _client.Execute(request);
        }

        /// <summary>
        /// Data is a bool read from the body. It is false both for a false reply and when parsing
        /// fails, so IsSuccessful tells the two apart.
        /// </summary>
        public RestResponse<bool> DeleteLocker(int codigoIntegracaoCliente, int codigoLocker)
        {
            var request = new RestRequest($"api/equipamentos/condilocker/integracao/{codigoIntegracaoCliente}/{codigoLocker}", Method.Delete);
            return _client.Execute<bool>(request);
        }


        /// <summary>
        /// Deletes by door code, not locker code, under the porta route.
        /// </summary>
        public RestResponse<bool> DeleteLockerPorta(int codigoIntegracaoCliente, int codigoLockerPorta)
        {
            var request = new RestRequest($"api/equipamentos/condilocker/integracao/porta/{codigoIntegracaoCliente}/{codigoLockerPorta}", Method.Delete);
            return _client.Execute<bool>(request);
        }


        /// <summary>
        /// From here on, most routes are keyed by the locker token instead of integration codes.
        /// The token is appended to the path as given, without escaping.
        /// </summary>
        public RestResponse RetornaEnderecoPorToken(string tokenLocker)
        {
            var request = new RestRequest("api/locker/entrega/endereco/porToken/" + tokenLocker, Method.Get);
            return _client.Execute(request);
        }

        public RestResponse RetornaEmpresas()
        {
            var request = new RestRequest("api/locker/entrega/empresas", Method.Get);
            return _client.Execute(request);
        }

        public RestResponse RetornaBlocosDisponiveis(string tokenLocker)
        {
            var request = new RestRequest("api/locker/blocos-disponiveis/" + tokenLocker, Method.Get);
            return _client.Execute(request);
        }

        /// <summary>
        /// Units are looked up by bloco code alone, with no locker token.
        /// </summary>
        public RestResponse RetornaUnidadesDisponiveis(int codigoBloco)
        {
            var request = new RestRequest($"api/locker/entrega/unidades-disponiveis/{codigoBloco}", Method.Get);
            return _client.Execute(request);
        }

        /// <summary>
        /// Data is the string array read from the body, or null when it cannot be parsed.
        /// </summary>
        public RestResponse<string[]> RetornaTamanhosDisponiveis(string tokenLocker)
        {
            var request = new RestRequest("api/locker/entrega/tamanhos-disponiveis/" + tokenLocker, Method.Get);
            return _client.Execute<string[]>(request);
        }

        /// <summary>
        /// Token and size are sent as two GET path segments, and the reply is read as one
        /// LockerPorta.
        /// </summary>
        public RestResponse<LockerPorta> LiberaPorta(string tokenLocker, string tamanho)
        {
            var request = new RestRequest("api/locker/entrega/libera-porta/" + tokenLocker + "/" + tamanho, Method.Get);
            return _client.Execute<LockerPorta>(request);
        }

        /// <summary>
        /// Accepts any object and serializes it as JSON, so nothing checks at compile time that it
        /// has the EntregaRequest shape.
        /// </summary>
        public RestResponse RealizarEntrega(object entregaRequest)
        {
            var request = new RestRequest("api/locker/entrega/integracao/finalizar", Method.Post);
            request.AddJsonBody(entregaRequest); // Aqui, você passa o objeto EntregaRequest
            return _client.Execute(request);
        }

        /// <summary>
        /// The Guid is written into the path in its default hyphenated form.
        /// </summary>
        public RestResponse MinhasEntregasPorToken(string tokenLocker, Guid tokenEntrega)
        {
            var request = new RestRequest($"api/locker/retirada-token/{tokenLocker}/{tokenEntrega}", Method.Get);
            return _client.Execute(request);
        }


        /// <summary>
        /// The password goes straight into the path text.
        /// </summary>
        public RestResponse MinhasEntregasPorSenha(string tokenLocker, string senha)
        {
            var request = new RestRequest("api/locker/retirada-senha/" + tokenLocker + "/" + senha, Method.Get);
            return _client.Execute(request);
        }

        public RestResponse MinhasEntregasPorUnidade(string tokenLocker, Guid tokenUnidade)
        {
            var request = new RestRequest($"api/locker/retirada-entregas/{tokenLocker}/{tokenUnidade}", Method.Get);
            return _client.Execute(request);
        }

        public RestResponse MinhasEntregasConfirma(string tokenLocker, Guid tokenEntrega)
        {
            var request = new RestRequest($"api/locker/retirada-confirmar/{tokenEntrega}", Method.Get);
            return _client.Execute(request);
        }

        // Método para enviar uma lista de clientes
        private RestResponse ClientesSalvarLista(params IntegracaoClienteRequest[] clientes)
        {
            // Cria a requisição com a URL do webhook
            var request = new RestRequest($"webhook/clientes-salvar-lista/", Method.Post);

            // Adiciona o cabeçalho "tokenIntegracao" com o valor fixo
            request.AddHeader("tokenIntegracao", "<TOKEN_INTEGRACAO>");

            // Adiciona o corpo da requisição com os clientes como array
            request.AddJsonBody(clientes);

            // Executa a requisição
            return _client.Execute(request);
        }

        /// <summary>
        /// Because the items are params, callers may pass an array or separate objects; passing
        /// none sends an empty JSON array. The placeholder in the route is filled by AddUrlSegment
        /// below, so code 12 yields webhook/unidades-salvar-lista/12.
        /// </summary>
        public RestResponse UnidadesSalvarLista(int codigoIntegracaoCliente, params IntegracaoUnidadeRequest[] unidades)
        {
            // Cria a requisição com a URL do webhook
            var request = new RestRequest("webhook/unidades-salvar-lista/{codigoIntegracaoCliente}", Method.Post);

            // Adiciona o cabeçalho "tokenIntegracao" com o valor fixo.
            request.AddHeader("tokenIntegracao", "<TOKEN_INTEGRACAO>");

            // Adiciona o segmento da URL
            request.AddUrlSegment("codigoIntegracaoCliente", codigoIntegracaoCliente);

            // Adiciona o corpo da requisição com as unidades como array
            request.AddJsonBody(unidades);

            // Executa a requisição
            return _client.Execute(request);
        }

        /// <summary>
        /// Same pattern as UnidadesSalvarLista, but with two placeholders (client, then unit) and a
        /// List body serialized as a JSON array.
        /// </summary>
        public RestResponse MoradoresSalvarLista(int codigoIntegracaoCliente, int codigoIntegracaoUnidade, List<IntegracaoPessoaMoradorRequest> moradores)
        {
            // Cria a requisição com a URL do webhook
            var request = new RestRequest("webhook/morador-salvar-lista/{codigoIntegracaoCliente}/{codigoIntegracaoUnidade}", Method.Post);

            // Adiciona o cabeçalho "tokenIntegracao" com o valor fixo.
            request.AddHeader("tokenIntegracao", "<TOKEN_INTEGRACAO>");

            // Adiciona o segmento da URL
            request.AddUrlSegment("codigoIntegracaoCliente", codigoIntegracaoCliente);
            // Each name must match its brace placeholder in the route text.
            request.AddUrlSegment("codigoIntegracaoUnidade", codigoIntegracaoUnidade);

            // Adicionando a lista de moradores como corpo
            request.AddJsonBody(moradores);

            // Executa a requisição
            return _client.Execute(request);
        }

    }
}
