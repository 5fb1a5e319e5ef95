/*
 * Drives the locker REST API for the one locker described by a PRO_ArmarioInteligenteDTO. The
 * constructor logs in at once, and every later request reuses the same RestClient, whose cookie
 * container carries the session cookie from that login. A delivery runs as CriarEntrega, then
 * ConfirmarEntrega or CancelarEntrega, and both of those end by calling ConcluirEntrega. Record
 * lookups send filter strings to the records endpoints. RetornaAla and RetornaBloco create a
 * PADRAO row when none exists, and PostBloco reads _alaPadrao, which must hold an ala before that
 * call.
 */
using Rennerio.Classes;
using Rennerio.Framework.NORRIREN.Classes;
using Rennerio.Framework.Utils;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;

namespace Rennerio.Framework.NORRIREN
{
    public class NorrirenArmario : IDisposable
    {
        /// <summary>
        /// Set by Login and reused by every request, so the session cookie added there goes out
        /// with each call.
        /// </summary>
        private RestClient client;
        /// <summary>
        /// Read by PostBloco for id_ala. It has to hold an ala before PostBloco runs, or reading
        /// id_ala throws.
        /// </summary>
        private UtilNorriren.Ala _alaPadrao;


        public int CodigoCliente { get; set; }
        /// <summary>
        /// Base address of the API. Every request path below is relative to it.
        /// </summary>
        private string hostApi = "https://api.armariosinteligentes.com/drop/v2";
        private PRO_ArmarioInteligenteDTO _armario;

        /// <summary>
        /// Stores the locker and logs in. The bool from Login is not checked, so after a failed
        /// login client is still set, but it has no session cookie.
        /// </summary>
        public NorrirenArmario(PRO_ArmarioInteligenteDTO pArmario)
        {
            _armario = pArmario;
            Login();
        }



        /// <summary>
        /// Looks up the unit by its description, then posts the unit's id and the compartment size
        /// to this locker's create action. A unit that is not found, or a non-OK status, gives
        /// status 0 with the communication error text. Any exception gives status 0 with the
        /// exception message, so this method itself never throws.
        /// </summary>
        public UtilNorriren.RespostaReqNorriren CriarEntrega(string pUnidade, int pTamanhoCompartimento)
        {
            try
            {
                var request = new RestRequest("/actions/criarentrega/" + _armario.CodigoArmarioNorriren.ToString(), Method.Post);
                UtilNorriren.ApartamentoEquip apar = RetornaUnidadePorDescricao(pUnidade);
                UtilNorriren.RespostaReqNorriren r = new UtilNorriren.RespostaReqNorriren();
                if (apar != null)
                {
                    // The JSON is built by hand: the apartment id is sent as a number but the size
                    // as a quoted string. For example, unit 12 and size 3 give {
                    // "id_apartamento": 12,"id_tamanho_compartimento" : "3"}.
                    var body = @"{  ""id_apartamento"": " + apar.id_apartamento.ToString() +
                    @",""id_tamanho_compartimento"" : """ + pTamanhoCompartimento.ToString() +
                    @"""}";
                    request.AddJsonBody(body);
                    var response = client.Execute(request);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        Debug.Print(response.Content);
                        return JsonConvert.DeserializeObject<UtilNorriren.RespostaReqNorriren>(response.Content);
                    }
                }
                r.status = 0;
                r.mensagem = "Erro de Comunicação com o Armario";
                return r;
            }
            catch (Exception ex)
            {
                return new UtilNorriren.RespostaReqNorriren() { status = 0, mensagem = ex.Message };
            }
        }

        /// <summary>
        /// Posts this locker's confirm action. On OK it parses the reply and then calls
        /// ConcluirEntrega, whose bool result is ignored, so the returned reply reflects only the
        /// confirm step. Unlike CriarEntrega, it passes exceptions on to the caller.
        /// </summary>
        public UtilNorriren.RespostaReqNorriren ConfirmarEntrega()
        {
            try
            {
                var request = new RestRequest("/actions/confirmarentrega/" + _armario.CodigoArmarioNorriren.ToString(), Method.Post);

                var response = client.Execute(request);
                UtilNorriren.RespostaReqNorriren r = new UtilNorriren.RespostaReqNorriren();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    r = JsonConvert.DeserializeObject<UtilNorriren.RespostaReqNorriren>(response.Content);
                    ConcluirEntrega();
                    return r;
                }
                r.status = 0;
                r.mensagem = "Erro de Comunicação com o Armario";
                return r;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Posts the conclude action and reports only whether the HTTP status was OK; the body is
        /// not read. It runs after a successful confirm or cancel, and it can also be called
        /// directly.
        /// </summary>
        public bool ConcluirEntrega()
        {
            try
            {
                var request = new RestRequest("/actions/concluirentrega/" + _armario.CodigoArmarioNorriren.ToString(), Method.Post);
                var response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {

                    return true;
                }
                return false;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Posts the cancel action. On OK it calls ConcluirEntrega first, then parses and returns
        /// the cancel reply. Any other status returns status 0 with the communication error text,
        /// and exceptions pass on to the caller.
        /// </summary>
        public UtilNorriren.RespostaReqNorriren CancelarEntrega()
        {
            try
            {
                var request = new RestRequest("/actions/cancelarentrega/" + _armario.CodigoArmarioNorriren.ToString(), Method.Post);

                UtilNorriren.RespostaReqNorriren r = new UtilNorriren.RespostaReqNorriren();
                var response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    Debug.Print(response.Content);
                    ConcluirEntrega();
                    return JsonConvert.DeserializeObject<UtilNorriren.RespostaReqNorriren>(response.Content);
                }
                r.status = 0;
                r.mensagem = "Erro de Comunicação com o Armario";
                return r;
            }
            catch (Exception)
            {

                throw;
            }
        }



        /// <summary>
        /// Creates a fresh RestClient with an empty cookie container, which replaces any earlier
        /// client and its cookies. It then posts the locker's Usuario and Senha. On OK it adds the
        /// first response cookie to the container so later requests send it; an OK reply with no
        /// cookies makes Cookies[0] throw.
        /// </summary>
        public bool Login()
        {
            var options = new RestClientOptions(hostApi)
            {
                CookieContainer = new CookieContainer()
            };
            client = new RestClient(options);
            var request = new RestRequest("/login", Method.Post);

            // Both values are inserted without JSON escaping, so they must contain no quote or
            // backslash for the body to stay valid JSON.
            var body = @"{ ""username"": """ + _armario.Usuario + @""", ""password"":""" + _armario.Senha + @""" }";
            request.AddJsonBody(body);

            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                client.Options.CookieContainer.Add(response.Cookies[0]);
                Debug.Print(response.Content);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Fetches every apartamentos record and copies the array into a new list in the same
        /// order. It returns null on a non-OK status and an empty list when records is empty.
        /// </summary>
        public List<UtilNorriren.ApartamentoEquip> RetornaListaUnidadeEquipamento()
        {
            var request = new RestRequest("/records/apartamentos", Method.Get);

            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Debug.Print(response.Content);
                UtilNorriren.ApartamentosEquip apars = JsonConvert.DeserializeObject<UtilNorriren.ApartamentosEquip>(response.Content);
                List<UtilNorriren.ApartamentoEquip> listAux = new List<UtilNorriren.ApartamentoEquip>();

                for (int i = 0; i < apars.records.Length; i++)
                {
                    listAux.Add(apars.records[i]);
                }
                return listAux;

            }
            else
                return null;

        }

        /// <summary>
        /// Fetches every door and maps each one to an AuxPorta. Finding each unit description costs
        /// one extra request through RetornaUnidadePorId, so n doors mean n+1 calls.
        /// </summary>
        public List<UtilNorriren.AuxPorta> RetornaPortas()
        {
            var request = new RestRequest("/records/portas", Method.Get);

            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Debug.Print(response.Content);
                UtilNorriren.Portas ports = JsonConvert.DeserializeObject<UtilNorriren.Portas>(response.Content);
                List<UtilNorriren.AuxPorta> listAux = new List<UtilNorriren.AuxPorta>();

                for (int i = 0; i < ports.records.Length; i++)
                {
                    UtilNorriren.AuxPorta aux = new UtilNorriren.AuxPorta();
                    // Codes 1 to 5 map to labels. Any other code is shown as its number, so 7
                    // becomes "7".
                    switch (ports.records[i].id_situacao_porta)
                    {
                        case 1:
                            aux.Estado = "LIVRE";
                            break;
                        case 2:
                            aux.Estado = "OCUPADO";
                            break;
                        case 3:
                            aux.Estado = "RESERVADO";
                            break;
                        case 4:
                            aux.Estado = "DESATIVADO";
                            break;
                        case 5:
                            aux.Estado = "CONTROLE";
                            break;
                        default:
                            aux.Estado = ports.records[i].id_situacao_porta.ToString();
                            break;
                    }
                    // A null id_apartamento converts to 0 and is looked up like any other id. When
                    // no unit comes back, Unidade becomes "0".
                    UtilNorriren.ApartamentoEquip app = RetornaUnidadePorId(Convert.ToInt32(ports.records[i].id_apartamento));
                    aux.Unidade = (app != null) ? app.descricao : "0";
                    aux.NumeroPorta = ports.records[i].numero.ToString();

                    listAux.Add(aux);
                }
                return listAux;

            }
            else
                return null;

        }

        /// <summary>
        /// Returns the first bloco whose descricao is PADRAO and creates one through PostBloco when
        /// the query returns no rows. It returns null when the query itself is not OK.
        /// </summary>
        public UtilNorriren.Bloco RetornaBloco()
        {
            var request = new RestRequest("/records/blocos?filter=descricao,eq,PADRAO", Method.Get);

            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                UtilNorriren.Blocos blocks = JsonConvert.DeserializeObject<UtilNorriren.Blocos>(response.Content);
                if (blocks.records != null && blocks.records.Length > 0)
                {
                    return blocks.records[0];
                }
                else
                    return PostBloco();
            }
            else
                return null;

        }

        /// <summary>
        /// Creates a PADRAO bloco under _alaPadrao. The create reply is not read; the row returned
        /// comes from a fresh query by description. Any non-OK status or an empty result gives
        /// null.
        /// </summary>
        public UtilNorriren.Bloco PostBloco()
        {
            var request = new RestRequest("/records/blocos", Method.Post);

            // With id_ala 4, the body is {  "id_ala": 4,"descricao" : "PADRAO"}.
            var body = @"{  ""id_ala"": " + _alaPadrao.id_ala.ToString() +
              @",""descricao"" : ""PADRAO""}";
            request.AddJsonBody(body);

            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                request = new RestRequest("/records/blocos?filter=descricao,eq,PADRAO", Method.Get);
                response = client.Execute(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    UtilNorriren.Blocos blocks = JsonConvert.DeserializeObject<UtilNorriren.Blocos>(response.Content);
                    if (blocks.records != null && blocks.records.Length > 0)
                    {
                        return blocks.records[0];
                    }
                    else
                        return null;
                }
                else
                    return null;

            }
            else
                return null;
        }

        /// <summary>
        /// Same find-or-create pattern as RetornaBloco, for the PADRAO ala through PostAla.
        /// </summary>
        public UtilNorriren.Ala RetornaAla()
        {
            var request = new RestRequest("/records/alas?filter=descricao,eq,PADRAO", Method.Get);

            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                UtilNorriren.Alas alas = JsonConvert.DeserializeObject<UtilNorriren.Alas>(response.Content);
                if (alas.records != null && alas.records.Length > 0)
                {
                    return alas.records[0];
                }
                else
                    return PostAla();
            }
            else
                return null;

        }

        /// <summary>
        /// Returns the first apartment whose descricao equals pUnidade. It returns null when the
        /// query fails or matches nothing, and when several match, only records[0] is used.
        /// </summary>
        public UtilNorriren.ApartamentoEquip RetornaUnidadePorDescricao(string pUnidade)
        {
            var request = new RestRequest("/records/apartamentos?filter=descricao,eq," + pUnidade, Method.Get);

            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                UtilNorriren.ApartamentosEquip alas = JsonConvert.DeserializeObject<UtilNorriren.ApartamentosEquip>(response.Content);
                if (alas.records != null && alas.records.Length > 0)
                {
                    return alas.records[0];
                }
                else
                    return null;
            }
            else
                return null;

        }

        /// <summary>
        /// Creates the PADRAO ala and then queries by description to return the stored row, as
        /// PostBloco does for blocos. Any non-OK status or an empty result gives null.
        /// </summary>
        public UtilNorriren.Ala PostAla()
        {
            var request = new RestRequest("/records/alas", Method.Post);

            var body = @"{""descricao"" : ""PADRAO""}";
            request.AddJsonBody(body);

            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                request = new RestRequest("/records/alas?filter=descricao,eq,PADRAO", Method.Get);
                response = client.Execute(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    UtilNorriren.Alas alas = JsonConvert.DeserializeObject<UtilNorriren.Alas>(response.Content);
                    if (alas.records != null && alas.records.Length > 0)
                    {
                        return alas.records[0];
                    }
                    else
                        return null;
                }
                else
                    return null;

            }
            else
                return null;
        }


        /// <summary>
        /// Creates an apartment under the given bloco and returns true only on HTTP OK. pDescricao
        /// is inserted without JSON escaping: bloco 2 with "101" gives {"id_bloco": 2,  "descricao"
        /// : "101"}.
        /// </summary>
        public bool PostUnidade(int pIdBloco, string pDescricao)
        {
            var request = new RestRequest("/records/apartamentos", Method.Post);

            var body = @"{""id_bloco"": " + pIdBloco.ToString() +
              @",  ""descricao"" : """ + pDescricao + @"""}";
            request.AddJsonBody(body);

            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns the apartment with this id, or null when the query fails or finds nothing.
        /// RetornaPortas calls it once per door.
        /// </summary>
        public UtilNorriren.ApartamentoEquip RetornaUnidadePorId(int pIdUnidade)
        {
            var request = new RestRequest("/records/apartamentos?filter=id_apartamento,eq," + pIdUnidade.ToString(), Method.Get);

            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                UtilNorriren.ApartamentosEquip apars = JsonConvert.DeserializeObject<UtilNorriren.ApartamentosEquip>(response.Content);
                if (apars.records != null && apars.records.Length > 0)
                {
                    return apars.records[0];
                }
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Reads sizes from the action endpoint keyed by this locker's CodigoArmarioNorriren,
        /// whereas RetornaTamanhos reads the shared records table. Both deserialize into Tamanhos
        /// and return null on a non-OK status.
        /// </summary>
        public UtilNorriren.Tamanhos RetornaTamanhosdisponiveis()
        {
            var request = new RestRequest("/actions/tamanhosdisponiveis/" + _armario.CodigoArmarioNorriren.ToString(), Method.Get);

            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<UtilNorriren.Tamanhos>(response.Content);
            }
            else
                return null;
        }

        public UtilNorriren.Tamanhos RetornaTamanhos()
        {
            var request = new RestRequest("/records/tamanhos_compartimentos", Method.Get);

            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<UtilNorriren.Tamanhos>(response.Content);
            }
            else
                return null;
        }

        #region "IDisposable"
        /// <summary>
        /// Releases nothing; client and its cookie container stay as they are.
        /// </summary>
        public void Dispose() { }
        #endregion
    }

}
