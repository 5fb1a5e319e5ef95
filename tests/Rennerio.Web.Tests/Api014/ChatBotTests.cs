/*
 * Checks the chat bot endpoints: each test seeds a client and possibly a person, then sends a GET
 * whose parameters travel as headers along with the chat bot token. PessoaPorCPF returns a JSON
 * array of matches, or No Content when nothing matches. DadosCondominio returns one object
 * describing the client.
 */
using System;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Xunit;
using Banco = Rennerio.API.DataAccess.DataAccess;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// The chat bot finding a person by CPF (WebAPI/Chatbot/PessoaPorCPF/), as the WhatsApp gateway
    /// sends it: the person, the client and a token for the next requests.
    /// </summary>
    [Collection("Api014")]
    public class ChatBotTests
    {
        private readonly Api014Fixture mFixture;

        public ChatBotTests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>
        /// Both the token and the CPF go in headers, not in the query string.
        /// </summary>
        private HttpResponseMessage PorCPF(string pCPF)
        {
            var mensagem = new HttpRequestMessage(HttpMethod.Get, "/WebAPI/Chatbot/PessoaPorCPF/");
            mensagem.Headers.Add("pToken", "CHATBOT_API_TOKEN");
            mensagem.Headers.Add("pCPF", pCPF);
            return mFixture.Client.SendAsync(mensagem).Result;
        }

        [Fact]
        public void PessoaPorCPF_FindsThePersonAndClient_AndGivesItAToken()
        {
            int cliente = mFixture.CodigoCliente + 2;
            // Nine random digits followed by "00" make an eleven-digit CPF starting at 1, which no
            // other test seeds.
            string cpf = new Random().Next(100000000, 999999999).ToString() + "00";
            using (var db = new Banco())
            {
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "Cond. Lago", NomeFantasia = "Lago" });
                db.PRT_Pessoa.Add(new PRT_PessoaDTO { CodigoCliente = cliente, Nome = "Iara", CPF = cpf, Unidade = "33" });
                db.SaveChanges();
            }

            // The CPF is sent with the gateway's suffix appended, so the endpoint has to match the
            // person despite it.
            var resposta = PorCPF(cpf + "@wa.gw.msging.net");

            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            // The result is an array, and the seeded person is expected first.
            var pessoa = JArray.Parse(resposta.Content.ReadAsStringAsync().Result)[0];
            Assert.Equal("Iara", (string)pessoa["nome"]);
            // nomeCliente carries the client's NomeFantasia, not its RazaoSocial.
            Assert.Equal("Lago", (string)pessoa["nomeCliente"]);
            Assert.False(string.IsNullOrEmpty((string)pessoa["token"]));
        }

        [Fact]
        public void PessoaPorCPF_ForAnUnknownCPF_AnswersNoContent()
        {
            // Every CPF seeded in this class starts with a non-zero digit, so this one matches
            // nobody.
            Assert.Equal(HttpStatusCode.NoContent, PorCPF("00000000000").StatusCode);
        }

        /// <summary>The chat bot's condominium data (DadosCondominio) gives the client's street as its address.</summary>
        [Fact]
        public void DadosCondominio_GivesTheStreetAsTheAddress()
        {
            int cliente = mFixture.CodigoCliente + 16;
            using (var db = new Banco())
            {
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "Cond. Flores", NomeFantasia = "Flores", Logradouro = "Rua das Flores", Bairro = "Centro", Cidade = "Campinas" });
                db.SaveChanges();
            }
            var mensagem = new HttpRequestMessage(HttpMethod.Get, "/WebAPI/Chatbot/DadosCondominio/");
            mensagem.Headers.Add("pToken", "CHATBOT_API_TOKEN");
            // The client is selected by the pCodigoCliente header.
            mensagem.Headers.Add("pCodigoCliente", cliente.ToString());

            var dados = JObject.Parse(mFixture.Client.SendAsync(mensagem).Result.Content.ReadAsStringAsync().Result);

            // endereco is expected to be Logradouro alone, without Bairro. cidade is Cidade.
            Assert.Equal(("Rua das Flores", "Campinas"), ((string)dados["endereco"], (string)dados["cidade"]));
        }
    }
}
