using Rennerio.Classes;
using Rennerio.Integracoes.Intelbras.Classes;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Rennerio.Integracoes.Intelbras
{
    /// <summary>
    /// The Intelbras facial reader, as the screens and presenters open it (one connection per use): the reader adapter
    /// IntelbrasAPIIntegracao (digest login at the reader's root) with the operations its callers run, through the
    /// reader's cgi-bin pages the project already calls (global.cgi for the login check, recordUpdater/recordFinder on
    /// AccessControlCard for people and cards, FaceInfoManager for the face). The route, fingerprint-template,
    /// remote-capture and face-download pages are in no part of the code: those answer false (or nothing) and say so
    /// in logErro.
    /// </summary>
    public class ConexaoIntelbrasAPI : IntelbrasAPIIntegracao, IDisposable
    {
        private const string SemComando = "O LEITOR NÃO TEM ESTE COMANDO NESTA VERSÃO";

        /// <summary>Text of the last failure.</summary>
        public string logErro = "";

        public ConexaoIntelbrasAPI(PRO_Intelbras_FacialDTO pLeitor) : base(pLeitor) { }

        #region Requisicoes
        private RestResponse Executar(string pRecurso, Method pMetodo = Method.Get, object pCorpo = null)
        {
            var request = new RestRequest("cgi-bin/" + pRecurso, pMetodo);
            if (pCorpo != null) request.AddJsonBody(JsonConvert.SerializeObject(pCorpo));
            var response = restClient.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                logErro = (int)response.StatusCode == 0 ? response.ErrorException?.Message ?? response.ErrorMessage : ((int)response.StatusCode) + " " + response.Content;
            return response;
        }

        /// <summary>The record numbers (RecNo) of the person's cards on the reader.</summary>
        private List<string> RetornaRegistrosCartao(int pUserID)
        {
            var response = Executar("recordFinder.cgi?action=find&name=AccessControlCard&condition.UserID=" + pUserID);
            if (response.StatusCode != HttpStatusCode.OK || response.Content == null) return null;
            return response.Content.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Where(w => w.Contains("RecNo")).Select(s => s.Split('=').Last().Trim()).ToList();
        }

        private bool InserirCartao(PRT_PessoaDTO pPessoa, string pNumeroCartao, int pNumeroRota)
        {
            return Executar("recordUpdater.cgi?action=insert&name=AccessControlCard" +
                "&CardNo=" + Uri.EscapeDataString(pNumeroCartao) +
                "&CardType=0&CardStatus=0&Password=" +
                "&CardName=" + Uri.EscapeDataString(pPessoa.Nome ?? "") +
                "&UserID=" + pPessoa.CodigoPessoa +
                "&Doors[0]=0&UseTime=200" +
                "&ValidDateStart=2020-03-09 00:00:00&ValidDateEnd=2035-03-01 00:00:00" +
                "&TimeSections[0]=" + pNumeroRota).StatusCode == HttpStatusCode.OK;
        }
        #endregion

        /// <summary>"OK" when the reader answers with these credentials; otherwise why not.</summary>
        public string Login()
        {
            var response = Executar("global.cgi?action=getCurrentTime");
            if (response.StatusCode == HttpStatusCode.OK) return "OK";
            if (response.StatusCode == HttpStatusCode.Unauthorized) logErro = "Usuario ou Senha incorretos no receptor";
            return logErro;
        }

        /// <summary>The person as a user of the reader (user id and card number = person code), on the time section of the route.</summary>
        public bool EnviarUsuario(PRT_PessoaDTO pPessoa, int pNumeroRota)
        {
            return InserirCartao(pPessoa, pPessoa.CodigoPessoa.ToString(), pNumeroRota);
        }

        /// <summary>The person's tags as cards of the same user.</summary>
        public bool EnviarCartoes(PRT_PessoaDTO pPessoa, List<PRT_DispositivoDTO> pDispositivos)
        {
            bool enviado = true;
            foreach (PRT_DispositivoDTO dispositivo in pDispositivos)
                enviado &= InserirCartao(pPessoa, dispositivo.FacilityCodeHex, dispositivo.NumeroRota);
            return enviado;
        }

        /// <summary>Replaces the person's face on the reader by the photo.</summary>
        public bool EnviarImagem(PRT_ImagemDTO pImagem, PRT_PessoaDTO pPessoa)
        {
            Executar("FaceInfoManager.cgi?action=remove&UserID=" + pPessoa.CodigoPessoa, Method.Post);
            var corpo = new { UserID = pPessoa.CodigoPessoa.ToString(), UserInfo = new { Name = pPessoa.Nome, Photo = new[] { Convert.ToBase64String(pImagem.Imagem) } } };
            return Executar("FaceInfoManager.cgi?action=add", Method.Post, corpo).StatusCode == HttpStatusCode.OK;
        }

        /// <summary>Removes the person's cards and face from the reader.</summary>
        public bool RemoverUsuario(PRT_PessoaDTO pPessoa)
        {
            List<string> registros = RetornaRegistrosCartao(pPessoa.CodigoPessoa);
            if (registros == null) return false;
            bool removido = true;
            foreach (string registro in registros)
                removido &= Executar("recordUpdater.cgi?action=remove&name=AccessControlCard&recno=" + registro).StatusCode == HttpStatusCode.OK;
            Executar("FaceInfoManager.cgi?action=remove&UserID=" + pPessoa.CodigoPessoa, Method.Post);
            return removido;
        }

        /// <summary>The reader's users (one per user id, with the card name), from its card records.</summary>
        public List<UserIntelbras> RetornaUsuarios()
        {
            var lista = new List<UserIntelbras>();
            var response = Executar("recordFinder.cgi?action=find&name=AccessControlCard");
            if (response.StatusCode != HttpStatusCode.OK || response.Content == null) return lista;
            var registros = new Dictionary<string, UserIntelbras>();
            foreach (string linha in response.Content.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                int igual = linha.IndexOf('='), ponto = linha.IndexOf("].");
                if (igual < 0 || ponto < 0 || ponto > igual) continue;
                string registro = linha.Substring(0, ponto), campo = linha.Substring(ponto + 2, igual - ponto - 2), valor = linha.Substring(igual + 1).Trim();
                if (!registros.TryGetValue(registro, out UserIntelbras usuario)) registros[registro] = usuario = new UserIntelbras();
                if (campo == "UserID" && int.TryParse(valor, out int id)) usuario.UserID = id;
                else if (campo == "CardName") usuario.Nome = valor;
            }
            foreach (var usuario in registros.Values.Where(w => w.UserID > 0))
                if (!lista.Any(a => a.UserID == usuario.UserID)) lista.Add(usuario);
            return lista;
        }

        /// <summary>The reader's page for a user's face is in no part of the code: nothing comes back.</summary>
        public string ObterImagem(UserIntelbras pUsuario)
        {
            logErro = SemComando;
            return null;
        }

        /// <summary>The reader's page for routes (time sections) is in no part of the code.</summary>
        public bool EnviarRotas(List<PRO_RotaUniversalDTO> pRotas)
        {
            logErro = SemComando;
            return false;
        }

        /// <summary>The reader's page for fingerprint templates is in no part of the code.</summary>
        public bool EnviarTemplates(PRT_PessoaDTO pPessoa, List<PRT_TemplateDTO> pTemplates)
        {
            logErro = SemComando;
            return false;
        }

        /// <summary>The reader's page that starts a remote fingerprint capture is in no part of the code (the capture's
        /// result reaches the database through the web API's /Intelbras/Facial events).</summary>
        public bool ColetaRemotaTemplate()
        {
            logErro = SemComando;
            return false;
        }

        public void Dispose()
        {
            restClient?.Dispose();
        }
    }
}
