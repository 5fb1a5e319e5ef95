/*
 * Declares the routing, the shared fields and the constructor of MobileAPIController, plus the
 * endpoints for version, visitor lists, push notices and login. Tokeb is read once from the
 * RENNERIO_API_TOKEN environment variable, and every action compares it with the pTokenAPI header.
 * Login finds an unblocked user and gives it a token on first use; other actions later match that
 * token against the pTokenUser header. Visit notices gather the unit's push keys from
 * APT_Usuario_Notification, which RegistrarChaveNotification fills, and hand each key to
 * NotifyAsync, which posts to the FCM send endpoint.
 */
using Rennerio.API.Classes.Auxiliares.NotificacaoWhatsApp;
using Rennerio.API.DataAccess;
using Rennerio.API.Framework.Push;
using Rennerio.API.Negocios;
using Rennerio.API.Repository;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using NHibernate.Linq;
using RestSharp;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Rennerio.API.Controllers.V3.Controllers
{
    [Route("MobileAPI/")]
    [ApiController]
    [ApiExplorerSettings(IgnoreApi = false)]
    public partial class MobileAPIController : ControllerBase
    {



        /// <summary>
        /// Category labels that group visitor types by name.
        /// </summary>
        string[] categoriaPrestador = new string[2] { "PRESTADOR", "ENTREGADOR" };
        string[] categoriaFuncionario = new string[1] { "FUNCIONARIO (UNIDADE)" };
        string[] categoriaVisitante = new string[1] { "VISITANTE" };
        private RestClient client;
        private RestRequest request;
        private IRestResponse response;

        private readonly ImagensService _imagensService;
        private readonly PRT_ImagensRepository _imagensRepository;
        /// <summary>
        /// Static and readonly, so the environment variable is read once per process, when the type
        /// is first initialized.
        /// </summary>
        static readonly string Tokeb = Environment.GetEnvironmentVariable("RENNERIO_API_TOKEN") ?? "YOUR_API_TOKEN";
        const string cmdOpenDoorHik = "<RemoteControlDoor><cmd>open</cmd></RemoteControlDoor>";
        /// <summary>
        /// Serializer settings that write dates in the Microsoft "\/Date(...)\/" form instead of
        /// ISO 8601.
        /// </summary>
        JsonSerializerSettings mDateFormatSett = new() { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat };
        NotificacaoWhatsApp _negociosWhatsApp = new NotificacaoWhatsApp();

        #region Construtor

        /// <summary>
        /// Builds the image repository from the injected NHibernate session and wraps it in
        /// ImagensService. Both share that session for the life of this controller instance.
        /// </summary>
        public MobileAPIController(NHibernate.ISession session)
        {
            _imagensRepository = new PRT_ImagensRepository(session);
            _imagensService = new ImagensService(_imagensRepository);
        }

        #endregion

        // Get: /VersionAPP/
        [HttpGet]
        [Route("VersionApp/")]
        public IActionResult VersionApp([FromHeader] string pTokenAPI)
        {
            // Returns a fixed anonymous object with the app version name and description; nothing
            // is read from storage.
            if (Tokeb.Equals(pTokenAPI))
            {
                try
                {
                    var versao_atual = new
                    {
                        VersionName = "3.0.7",
                        VersionDescription = new[] { "Correção de bugs" },
                        VersionDate = Convert.ToDateTime("2021-06-24 12:00:00")
                    };
                    return Ok(versao_atual);
                }
                catch (Exception e)
                {
                    return BadRequest(e.Message);
                }

            }
            else
            {
                return Unauthorized();
            }
        }

        // Get: /VersionAppChave/
        [HttpGet]
        [Route("VersionAppChave/")]
        public IActionResult VersionAppChave([FromHeader] string pTokenAPI)
        {
            // Same fixed response as VersionApp, but with the values for the second app.
            if (Tokeb.Equals(pTokenAPI))
            {
                try
                {
                    var versao_atual = new
                    {
                        VersionName = "1.1.34",
                        VersionDescription = new[] { "Correção de bugs" },
                        VersionDate = Convert.ToDateTime("2021-06-24 12:00:00")
                    };
                    return Ok(versao_atual);
                }
                catch (Exception e)
                {
                    return BadRequest(e.Message);
                }

            }
            else
            {
                return Unauthorized();
            }
        }

        /// <summary>
        /// Lists visitors of the caller's unit whose TipoVisitante equals pTipo and whose DataHora
        /// lies strictly between the two bounds. Each must also reference a closed event of the
        /// caller's client that arrived in that same window.
        /// </summary>
        [HttpGet]
        [Route("User/DadosPrestadorDeServico2/")]
        public IActionResult GetAllPrestador2([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pDataHoraInicial, [FromHeader] string pDataHoraFinal, [FromHeader] string pTipo)
        {
            if (!Tokeb.Equals(pTokenAPI))
            {
                return Unauthorized();
            }

            try
            {
                using DataAccess.DataAccess db = new();
                var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                // Both bounds are parsed before the user is checked, so bad dates give a 400 even
                // for an unknown token. A null header parses to DateTime.MinValue.
                var inicio = Convert.ToDateTime(pDataHoraInicial);
                var fim = Convert.ToDateTime(pDataHoraFinal);

                if (usuario != null)
                {
                    // The filter runs in the database, then the rows are sorted by DataHora in
                    // memory after the first ToList.
                    var listaVisitante =
                        db.PRT_Visitante
                           .Where
                           (w => w.DataHora > inicio
                            && w.DataHora < fim
                            && (w.TipoVisitante == pTipo)
                            && w.Local == usuario.NumeroApartamento
                            && (from s in db.PRT_EventoFechado where s.CodigoCliente == usuario.CodigoCliente && s.DataHoraChegada > inicio && s.DataHoraChegada < fim select s.CodigoEventoAberto).Contains(w.CodigoReferencia)
                        ).ToList().OrderBy(o => o.DataHora).ToList();

                    return Ok(listaVisitante);
                }
                else
                {
                    // An unknown or blocked user token returns 204, not 401.
                    return NoContent();
                }
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        //<Summary>
        // Notificar app usuario
        //</Summary>
        [HttpPost]
        [Route("User/Visita/Notificar")]
        public IActionResult NotificarVisitaMorador([FromHeader] string pTokenAPI, [FromHeader] string pUnidade, [FromHeader] string pCodigoCliente, [FromBody] string pBody)
        {
            // Notifies every device of a unit about a visit. It takes the unit and client code
            // from headers and checks no user token, and it forwards pBody unchanged under the
            // title "VISITA".
            if (Tokeb.Equals(pTokenAPI))
            {
                try
                {
                    using (DataAccess.DataAccess db = new())
                    {
                        var codCliente = Convert.ToInt32(pCodigoCliente);
                        // No Bloqueado filter is applied here, so blocked users' devices are
                        // notified too.
                        var listaUsuariosAPP = db.APT_Usuario.Where(w=> w.CodigoCliente == codCliente && w.NumeroApartamento == pUnidade).ToList();
                        if (listaUsuariosAPP != null && listaUsuariosAPP.Count > 0)
                        {
                            // Keeps only rows whose KeyFirebase is not null, for any user of the
                            // unit; a user with two devices gets two sends.
                            var usuarioNotify = db.APT_Usuario_Notification.Where(l => ( listaUsuariosAPP.Select(s=> s.Codigo)).Contains(l.CodigoUsuario) && l.KeyFirebase != null).ToList();
                            if (usuarioNotify != null && usuarioNotify.Count > 0)
                            {
                                foreach (var item in usuarioNotify)
                                {
                                    // The returned Task is not awaited, so the 200 is sent without
                                    // waiting for FCM, and failures do not change the response.
                                    var sendNotify = NotifyAsync(Tokeb, item.KeyFirebase, "YOUR_FCM_SERVER_KEY", "VISITA", pBody);
                                }
                                return Ok();
                            }
                        }
                    }
                }
                catch (Exception e)
                {

                    return BadRequest(e.Message);
                }
            }
            else
            {
                return Unauthorized();
            }

            // Reached when the unit has no users or none of them has a push key.
            return NoContent();
        }

        [HttpPost]
        [Route("Morador/RespostaNotificarVisitante/")]
        public IActionResult MoradorRespostaNotificarVisitanteApicativo([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromBody] NotificationVisitante notifyVisitante)
        {
            // Records a resident's answer for a visitor. A visitor that has no answer yet is
            // updated and saved; in both cases the unit's other devices are told of the outcome.
            if (Tokeb.Equals(pTokenAPI))
            {
                try
                {
                    using (DataAccess.DataAccess db = new())
                    {
                        var usuario = db.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);

                        if (usuario != null)
                        {
                            // The visitor must match both code and name, be in the caller's unit,
                            // and reference a closed event of the caller's client; otherwise the
                            // result is 204.
                            var visitanteVerificacao = db.PRT_Visitante.Where(w => w.Codigo == notifyVisitante.CodigoVisitante && w.NomeVisitante == notifyVisitante.NomeVisitante
                                && w.Local == usuario.NumeroApartamento
                                && (from s in db.PRT_EventoFechado where s.CodigoCliente == usuario.CodigoCliente select s.CodigoEventoAberto).Contains(w.CodigoReferencia)).FirstOrDefault();
                            if (visitanteVerificacao != null)
                            {
                                // A non-empty Permitido means someone already answered. The new
                                // answer is then not stored, and the other users only get
                                // "VISITANTE JÁ AUTORIZADO".
                                if (visitanteVerificacao.Permitido != null && visitanteVerificacao.Permitido.Length > 0)
                                {
                                    var listaUsuariosAPP = db.APT_Usuario.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento).ToList();
                                    if (listaUsuariosAPP != null && listaUsuariosAPP.Count > 0)
                                    {
                                        // The caller's own devices are excluded, so only other
                                        // residents of the unit are notified.
                                        var userNotify = db.APT_Usuario_Notification.Where(l => (listaUsuariosAPP.Select(s => s.Codigo)).Contains(l.CodigoUsuario) && l.KeyFirebase != null && l.CodigoUsuario != usuario.Codigo).ToList();
                                        if (userNotify != null && userNotify.Count > 0)
                                        {
                                            foreach (var item in userNotify)
                                            {
                                                var sendNotify = NotifyAsync(Tokeb, item.KeyFirebase, "YOUR_FCM_SERVER_KEY", "VISITANTE JÁ AUTORIZADO", JsonConvert.SerializeObject(notifyVisitante));
                                            }
                                            return Ok();
                                        }
                                    }
                                }
                                else if (visitanteVerificacao != null)
                                {
                                    // The answer is stored as text through ToString on the
                                    // incoming Permitido.
                                    visitanteVerificacao.Permitido = notifyVisitante.Permitido.ToString();
                                    db.Update(visitanteVerificacao);
                                    db.GravarLog(string.Format("Cliente: {0} Unidade: {1} Usuario: {2} - Update", usuario.CodigoCliente, usuario.NumeroApartamento, usuario.NomeUsuario), "Usuario", usuario);
                                    // Saved before notifying, so the update persists even when the
                                    // request later ends in 204 because no other device has a key.
                                    db.SaveChanges();

                                    var listaUsuariosAPP = db.APT_Usuario.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.NumeroApartamento == usuario.NumeroApartamento).ToList();
                                    if (listaUsuariosAPP != null && listaUsuariosAPP.Count > 0)
                                    {
                                        var userNotify = db.APT_Usuario_Notification.Where(l => (listaUsuariosAPP.Select(s => s.Codigo)).Contains(l.CodigoUsuario) && l.KeyFirebase != null && l.CodigoUsuario != usuario.Codigo).ToList();
                                        if (userNotify != null && userNotify.Count > 0)
                                        {
                                            foreach (var item in userNotify)
                                            {
                                                // The title carries the responder's Nome so that
                                                // other residents see who answered.
                                                var sendNotify = NotifyAsync(Tokeb, item.KeyFirebase, "YOUR_FCM_SERVER_KEY", "AUTORIZAÇÃO DE VISITA JA RESPONDIDA POR " + usuario.Nome, JsonConvert.SerializeObject(notifyVisitante));
                                            }
                                            return Ok();
                                        }
                                    }
                                }
                            }


                        }
                    }

                }
                catch (Exception e)
                {

                    return BadRequest(e.Message);
                }
            }
            else
            {
                return Unauthorized();
            }

            return NoContent();
        }

        /// <summary>
        /// Sends one FCM message: it wraps title and body in MessageNotification for the target key
        /// and posts it as JSON with an "Authorization: key=..." header. It returns the response's
        /// IsSuccessful flag, and any exception is swallowed and yields false.
        /// </summary>
        private async Task<bool> NotifyAsync([FromHeader] string pTokenAPI, [FromHeader] string to, [FromHeader] string serverKey, string title, string body)
        {
            try
            {
                MessageNotification notify = new(to, new Notification(title, body));
                var clientNotify = new RestClient("https://fcm.googleapis.com/fcm/send");
                var requestNotify = new RestRequest(Method.POST);
                requestNotify.AddHeader("Authorization", "key=" + string.Format(serverKey));
                requestNotify.AddJsonBody(notify);
                var responseNotify = await clientNotify.ExecuteAsync(requestNotify);

                return responseNotify.IsSuccessful;
            }
            catch (Exception)
            {

            }


            return false;
        }

        // Get: Login
        [HttpGet]
        [Route("Login/")]
        public IActionResult Login([FromHeader] string pTokenAPI, [FromHeader] string pUsuario, [FromHeader] string pSenha)
        {
            // Authenticates a user: any of user name, email or phone combined with an exact
            // password match, for unblocked users of a positive client. The user's token is
            // created if it is missing.
            if (Tokeb.Equals(pTokenAPI))
            {
                try
                {
                    using (DataAccess.DataAccess db = new())
                    {
                        // FirstOrDefault takes the first match when one identifier fits several
                        // rows, for example a phone shared across clients.
                        var item = db.APT_Usuario.Where(w => (w.NomeUsuario == pUsuario || w.Email == pUsuario || w.Telefone == pUsuario) && w.SenhaUsuario.Equals(pSenha) && w.Bloqueado == false && w.CodigoCliente > 0).FirstOrDefault();
                        if (item != null)
                        {
                            // A token is made only when none is stored; an existing token is
                            // reused, so every device of the user shares the same pTokenUser.
                            if (item.Token == null || item.Token == "")
                            {
                                item.Token = "";
                                // Draws GerarToken(32) values until one is not held by any row,
                                // since other actions look users up by token with SingleOrDefault.
                                while (item.Token == "")
                                {
                                    item.Token = GerarToken(32);
                                    var verificaExistente = db.APT_Usuario.Where(w => w.Token == item.Token).ToList();
                                    if (verificaExistente != null && verificaExistente.Count > 0)
                                    {
                                        item.Token = "";
                                    }
                                }
                            }
                            // The update and the log run on every successful login, even when the
                            // token is unchanged.
                            db.Update(item);
                            db.GravarLog(string.Format("Cliente: {0} Unidade: {1} Usuario: {2} - Update", item.CodigoCliente, item.NumeroApartamento, item.NomeUsuario), "Usuario", item);
                            db.SaveChanges();
                            // Returns the full user entity; its Token is what the app sends as
                            // pTokenUser afterward.
                            return Ok(item);
                        }
                        else
                        {
                            return BadRequest("Usuário ou senha invalido!");
                        }
                    }

                }
                catch (Exception e)
                {

                    return BadRequest(e.Message);
                }
            }

            // Reached only when the API token does not match.
            return Unauthorized();
        }
    }

}
