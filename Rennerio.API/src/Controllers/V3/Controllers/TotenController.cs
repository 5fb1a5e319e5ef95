/*
 * Exposes hidden HTTP endpoints that let a caller list its client's biometric terminals, enroll
 * one person's fingerprint remotely on a chosen terminal, and push every stored biometric user of
 * an apartment to the client's terminals. Each action first compares the pTokenAPI header with the
 * shared static token, then resolves the caller among non-blocked users by the pTokenUser header
 * and scopes every query by that user's CodigoCliente. Terminals are reached over plain HTTP with
 * RestSharp: a login.fcgi call returns a session that is added as a default query parameter, so
 * every later request on that client carries it. GravarObjeto builds the bodies sent to
 * create_objects.fcgi, and collected templates are saved through DataAccess only after the
 * terminal reports a finished enrollment.
 */
using Rennerio.API.Classes.Auxiliares;
using Rennerio.API.Classes.Auxiliares.ControlID;
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Rennerio.API.Controllers.V3.Controllers
{
    /// <summary>
    /// All actions sit under the Toten/ route and are kept out of the generated API description, so
    /// callers must know the paths and both header tokens.
    /// </summary>
    [ApiController]
    [Route("Toten/")]
    [ApiExplorerSettings(IgnoreApi = true)]

    public class TotenController : ControllerBase
    {
        #region Globais
        private RestClient client;
        private RestRequest request;
        private IRestResponse response;
        /// <summary>
        /// Read once when the class is first used, from the RENNERIO_TOTEN_TOKEN environment
        /// variable, with a fixed fallback literal when the variable is unset; every action
        /// compares the pTokenAPI header against it with plain string equality before touching the
        /// database.
        /// </summary>
        private static readonly string Tokeb = Environment.GetEnvironmentVariable("RENNERIO_TOTEN_TOKEN") ?? "API_TOKEN_PLACEHOLDER";
        #endregion
        /// <summary>
        /// Per terminal and per user record of which synchronization steps succeeded; each bool is
        /// set from the IsSuccessful flag of the matching terminal call, and observacao collects
        /// the response bodies of the steps that failed.
        /// </summary>
        public class RegistroSincronizacao
        {
            public RegistroSincronizacao() { }
            /// <summary>
            /// Used when only the terminal is known, as when login to it fails and no user is being
            /// pushed.
            /// </summary>
            public RegistroSincronizacao(PRO_TerminalBiometricoDTO terminal) { this.terminal = terminal; }
            public RegistroSincronizacao(PRO_TerminalBiometricoDTO terminal, PRT_BiometriaControlIDDTO biometria) { this.terminal = terminal; this.biometria = biometria; }
            public RegistroSincronizacao(PRO_TerminalBiometricoDTO terminal, PRT_DispositivoDTO dispositivo) { this.terminal = terminal; this.dispositivo = dispositivo; }
            public PRO_TerminalBiometricoDTO terminal { get; set; }
            public PRT_BiometriaControlIDDTO biometria { get; set; }
            public PRT_DispositivoDTO dispositivo { get; set; }
            /// <summary>
            /// Set to true only when creating the user object on the terminal succeeded; it stays
            /// false otherwise.
            /// </summary>
            public bool usuario { get; set; }
            /// <summary>
            /// Filled from the result of the user_groups creation, not from an access rule call.
            /// </summary>
            public bool regraHorario { get; set; }
            public bool adm { get; set; }
            /// <summary>
            /// Overwritten on each template upload in the loop, so it reflects only the last
            /// template sent for that user.
            /// </summary>
            public bool templates { get; set; }
            public bool card { get; set; }
            public bool foto { get; set; }
            /// <summary>
            /// Appended to with +=, so the text from several failed steps of one user is
            /// concatenated without a separator.
            /// </summary>
            public string observacao { get; set; }
        }
        /// <summary>
        /// The one-argument constructor fixes group_id to 1, so every user pushed by
        /// EnviarBiometria is placed in that single group; serialized as the values of a
        /// user_groups object.
        /// </summary>
        public class UserGroup { public UserGroup() { } public UserGroup(long userId) { user_id = userId; group_id = 1; } public long user_id { get; set; } public long group_id { get; set; } }
        public class pPessoa
        {
            public pPessoa() { }
            public string Nome { get; set; }
            public string Apartamento { get; set; }
            public int CodCliente { get; set; }
        }

        /// <summary>
        /// Returns 200 with the terminals of the caller's client; 204 when the user token matches
        /// no non-blocked user or the client has no terminals; 401 on a wrong API token; 400 with
        /// the exception message on any failure.
        /// </summary>
        [Route("Terminal/")]
        [HttpGet]
        public IActionResult RetornaColetoresDeBiometria(
            [FromHeader] string pTokenAPI, 
            [FromHeader] string pTokenUser
            )
        {
            if (pTokenAPI != Tokeb) { return Unauthorized(); }
            try
            {
                using (var dados = new DataAccess.DataAccess())
                {
                    // SingleOrDefault throws when two non-blocked users share the same token, and
                    // that lands in the catch as a 400.
                    var usuario = dados.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (usuario != null)
                    {
                        List<PRO_TerminalBiometricoDTO> i = dados.PRO_TerminalBiometrico.Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();
                        if (i != null && i.Count > 0) { return Ok(i); }
                    }
                }
                return NoContent();

            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }

        }

        /// <summary>
        /// Enrolls one fingerprint: resolves the person, finds or prepares the stored biometric
        /// record, creates the user on the chosen terminal, starts remote enrollment, polls its
        /// state and, on a finished capture, saves the newest template. Answers 200 with the saved
        /// record, 400 with a status text on any failure, or 204 when login to the terminal fails.
        /// </summary>
        [Route("coletarBiometria/")]
        [HttpPost]
        public IActionResult ColetarBiometria([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromBody] UtilPessoa Pessoa)
        {            
            if (pTokenAPI != Tokeb) { return Unauthorized(); }
            try
            {
                using (var dados = new DataAccess.DataAccess())
                {
                    PRT_BiometriaControlIDDTO pBiometria = new PRT_BiometriaControlIDDTO();
                    var usuario = dados.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (usuario == null) { return BadRequest("Usuário sem permissão!"); }

                    // Name, apartment and client code are overwritten from the table matching
                    // Tipo; a Tipo other than the three literals leaves the values sent in the
                    // body untouched, and a code not found under the caller's client returns 404.
                    if (Pessoa.Tipo == "RESIDENTE")
                    {
                        var res = dados.PRT_Residente.SingleOrDefault(r => r.Codigo == Pessoa.CodPessoa && r.CodigoCliente == usuario.CodigoCliente);
                        if (res == null) { return NotFound(); }
                        Pessoa.Nome = res.Nome;
                        Pessoa.Apartamento = res.NumeroApartamento;
                        Pessoa.CodCliente = res.CodigoCliente;
                    }
                    if (Pessoa.Tipo == "FUNCIONARIO")
                    {
                        var res = dados.PRT_Funcionario.SingleOrDefault(r => r.Codigo == Pessoa.CodPessoa && r.CodigoCliente == usuario.CodigoCliente);
                        if (res == null) { return NotFound(); }
                        Pessoa.Nome = res.Nome;
                        Pessoa.Apartamento = res.NumeroApartamento;
                        Pessoa.CodCliente = res.CodigoCliente;
                    }
                    if (Pessoa.Tipo == "AUTORIZADO")
                    {
                        var res = dados.PRT_Autorizado.SingleOrDefault(r => r.Codigo == Pessoa.CodPessoa && r.CodigoCliente == usuario.CodigoCliente);
                        if (res == null) { return NotFound(); }
                        Pessoa.Nome = res.Nome;
                        Pessoa.Apartamento = res.NumeroApartamento;
                        Pessoa.CodCliente = res.CodigoCliente;
                    }


                    // The next terminal user id is the highest IDUser already stored for the
                    // client plus one; for example a highest IDUser of 41 gives 42, and a client
                    // with no records gives 0 + 1 = 1.
                    var bioCtrId = dados.PRT_BiometriaControlID.Where(w => w.CodigoCliente == usuario.CodigoCliente)
                        .OrderByDescending(o => o.IDUser).Take(1).FirstOrDefault();
                    var ultimoIDUser = (bioCtrId?.IDUser ?? 0) + 1;


                    // A record matching client, apartment and name is reused, so re-enrolling the
                    // same person adds a template to the existing row and keeps its IDUser;
                    // SingleOrDefault throws if more than one row matches.
                    var biometriaResidente = dados.PRT_BiometriaControlID.SingleOrDefault(b => b.CodigoCliente == usuario.CodigoCliente && b.NumeroApartamento == Pessoa.Apartamento && b.Name == Pessoa.Nome);
                    if (biometriaResidente != null)
                        pBiometria = biometriaResidente;
                    else
                    {
                        pBiometria.CodigoCliente = usuario.CodigoCliente;
                        // A new record gets the computed id; it is not in the database yet, so its
                        // Codigo is still 0, which later decides between insert and update.
                        pBiometria.IDUser = ultimoIDUser;
                        pBiometria.Name = Pessoa.Nome;
                        pBiometria.NumeroApartamento = Pessoa.Apartamento;
                    }
                    var terminal = dados.PRO_TerminalBiometrico.SingleOrDefault(t => t.Codigo == Pessoa.CodTerminal && t.CodigoCliente == usuario.CodigoCliente);

                    
                    if (usuario != null)
                    {
                        // The base URL is built from HostIP and Porta over plain http, and each
                        // call on this client waits at most 5000 ms.
                        var client = new RestClient("http://" + terminal.HostIP + ":" + terminal.Porta + "/");
                        client.Timeout = 5000;
                        var request = new RestRequest("login.fcgi", Method.POST);
                        request.AddJsonBody(new UtilTerminalBiometrico.Login(terminal));

                        // When login fails, the whole if block is skipped and the action falls
                        // through to the 204 at the end.
                        IRestResponse response = client.Execute<UtilTerminalBiometrico.Session>(request);

                        if (response.IsSuccessful)
                        {
                            var login = Newtonsoft.Json.JsonConvert.DeserializeObject<UtilTerminalBiometrico.Session>(response.Content);
                            // The session token from login is appended as a query parameter to
                            // every later request made on this client.
                            client.AddDefaultQueryParameter("session", login.session);
                            // Creates the user on the terminal from the stored record; the result
                            // is read into dono, and the flow goes on to enrollment whatever it
                            // was.
                            request = new RestRequest("create_objects.fcgi", Method.POST);
                            var user = new UtilTerminalBiometrico.User[] { new UtilTerminalBiometrico.User(pBiometria) };
                            var obj = new UtilTerminalBiometrico.WebServices.ObjectValue("users", user);
                            request.AddJsonBody(obj);

                            response = client.Execute(request);

                            var dono = response.IsSuccessful;

                            // Starts a remote capture for the record's user; a failed call ends
                            // the action with 400 before any polling.
                            request = new RestRequest("remote_enroll.fcgi", Method.POST);
                            UtilTerminalBiometrico.RemoteEnrollRequest vEnroll = new UtilTerminalBiometrico.RemoteEnrollRequest(pBiometria);

                            request.AddJsonBody(vEnroll);

                            response = client.Execute(request);

                            if (response.IsSuccessful)
                            {
                                // Gives the terminal a second to begin the capture before the
                                // first state poll.
                                Thread.Sleep(1000);
                            }
                            else { return BadRequest("FALHA NO PROCESSO DE COLETA"); };
                            try
                            {
                                // Polls enroller_state.fcgi every 500 ms. tentativas counts
                                // consecutive error results, and strRetorno keeps the last status
                                // text, which becomes the 400 body when the loop ends without
                                // saving.
                                bool loopInLoop = true;
                                int tentativas = 0;
                                var strRetorno = "";
                                request = new RestRequest("enroller_state.fcgi", Method.POST);                                
                                while (loopInLoop) {
                                    Thread.Sleep(500);
                                    response = client.Execute(request);
                                    if (response.IsSuccessful)
                                    {
                                        var vResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<UtilTerminalBiometrico.RemoteEnrollStateReturn>(response.Content);
                                        // NORMAL_STATE means the terminal is idle again. With
                                        // last_enroll_error equal to UNKNOWN and last_enroll true,
                                        // the capture is treated as finished and its templates are
                                        // fetched.
                                        if (vResponse.enroller_state == "NORMAL_STATE")
                                        {
                                            if (vResponse.last_enroll_error == "UNKNOWN")
                                            {
                                                if (vResponse.last_enroll == true)
                                                {
                                                    request = new RestRequest("load_objects.fcgi", Method.POST);

                                                    // Asks load_objects.fcgi for the templates filtered
                                                    // by this record's IDUser.
                                                    request.AddParameter("application/json", UtilTerminalBiometrico.WebServices.ObjectsWS.Metodos.RetornaObjetoPorUserID("templates", pBiometria.IDUser.ToString()), ParameterType.RequestBody);
                                                    request.AddJsonBody(new UtilTerminalBiometrico.RemoteEnrollRequest(pBiometria));
                                                    response = client.Execute(request);
                                                    if (response.IsSuccessful)
                                                    {
                                                        var loadTemplates = Newtonsoft.Json.JsonConvert.DeserializeObject<UtilTerminalBiometrico.Templates>(response.Content);
                                                        if (loadTemplates != null && loadTemplates.templates.Length > 0)
                                                        {
                                                            // The last element of the returned array is taken as
                                                            // the new capture, and its id, template data and
                                                            // finger position are what get stored.
                                                            var maxIDTemplate = loadTemplates.templates.LastOrDefault();
                                                            strRetorno = "COLETADO COM SUCESSO";
                                                            if (pBiometria.Templates == null) { pBiometria.Templates = new List<PRT_TemplatesControlIDDTO>(); }
                                                            // The new template is appended to the record's
                                                            // collection together with the Panico flag from the
                                                            // request body, so it is persisted with the record
                                                            // on SaveChanges.
                                                            pBiometria.Templates.Add(new PRT_TemplatesControlIDDTO(pBiometria, maxIDTemplate.id, maxIDTemplate.template, maxIDTemplate.finger_position, Pessoa.Panico));   
                                                            if (pBiometria.IDUser <= 0) { pBiometria.IDUser = ultimoIDUser; }

                                                            if (pBiometria?.Codigo > 0)
                                                            {
                                                                var qryBio2EditBancoDeDados = dados.PRT_BiometriaControlID.Where(w => w.Codigo == pBiometria.Codigo).FirstOrDefault();
                                                            }


                                                            // A record read from the database has Codigo > 0 and
                                                            // is attached and marked modified; a new one with
                                                            // Codigo 0 is added for insert.
                                                            if (pBiometria.Codigo > 0) {
                                                                dados.PRT_BiometriaControlID.Attach(pBiometria);
                                                                dados.PRT_BiometriaControlID.Update(pBiometria);
                                                            }
                                                            else { dados.PRT_BiometriaControlID.Add(pBiometria); }
                                                            PRT_TemplatesControlIDDTO templates = new PRT_TemplatesControlIDDTO();
                                                            templates.CodigoCliente = pBiometria.CodigoCliente;
                                                            templates.NumeroApartamento = pBiometria.NumeroApartamento;
                                                            templates.IDUser = pBiometria.IDUser;
                                                            templates.Template = maxIDTemplate.template;
                                                            templates.IDTemplate = maxIDTemplate.id;
                                                            templates.FingerPosition = maxIDTemplate.finger_position;
                                                            templates.Biometria = pBiometria;

                                                            // The log text is chosen before SaveChanges, while a
                                                            // new record still has Codigo 0, so inserts log
                                                            // Salvou and updates log Atualizou.
                                                            dados.GravarLog($"Cliente: {usuario.CodigoCliente} Unidade: {usuario.NumeroApartamento}  Usuario: {usuario.NomeUsuario} - " + (pBiometria.Codigo > 0 ? "Atualizou" : "Salvou"), "Autorizado", pBiometria);
                                                            // Commits the record and its appended template in
                                                            // one save; the saved entity is then returned as the
                                                            // 200 body.
                                                            dados.SaveChanges();
                                                            
                                                            return Ok(pBiometria);
                                                        }

                                                    }
                                                }
                                                else { strRetorno = "NÃO COLETADO"; }
                                                // Any idle state with last_enroll_error UNKNOWN ends
                                                // polling. If last_enroll is false the text is NÃO
                                                // COLETADO; if loading templates failed or returned
                                                // none, strRetorno keeps its earlier value, such as
                                                // a progress label, and that becomes the 400 body.
                                                loopInLoop = false;
                                            }
                                            else
                                            {
                                                // Any other enrollment error while idle is counted;
                                                // the loop stops on the seventh consecutive one
                                                // (tentativas > 6), that is after about 3.5 s of 500
                                                // ms polls.
                                                strRetorno = "ERRO NA COLETA: " + vResponse.last_enroll_error;
                                                tentativas++;
                                                if (tentativas > 6) loopInLoop = false;

                                            }
                                        }
                                        else
                                        {
                                            // While the terminal is still capturing, the error
                                            // counter is reset and the text reports which of three
                                            // readings is in progress; polling continues as long
                                            // as the terminal stays out of NORMAL_STATE.
                                            tentativas = 0;

                                            if (vResponse.biometry_sate.Contains("FIRST"))
                                                strRetorno = "COLETANDO (1/3)";
                                            else if (vResponse.biometry_sate.Contains("SECOND"))
                                                strRetorno = "COLETANDO (2/3)";
                                            else if (vResponse.biometry_sate.Contains("THIRD"))
                                                strRetorno = "COLETANDO (3/3)";
                                        }
                                    }
                                    else
                                    {
                                        // A failed state request stops polling at once.
                                        loopInLoop = false;
                                        strRetorno = "NÃO COLETADO - ERRO NO PROCESSO";
                                    }
                                }
                                // Every exit from the loop that did not save and return 200 ends
                                // here with a 400 carrying the last status text.
                                return BadRequest(strRetorno);
                                
                            }
                            catch (Exception ex)
                            {
                                return BadRequest(ex.Message);
                            }

                        }


                    }
                }
                // Reached when the terminal login did not succeed.
                return StatusCode(204);
            }
            catch (Exception e)
            {
                return BadRequest(e.Message);
            }
        }

        /// <summary>
        /// For each of the client's terminals, logs in, deletes from the terminal every object tied
        /// to the stored users of the nApartamento header, then recreates each non-blocked user
        /// with role, group, templates and photo. Failures on one terminal are written to the
        /// console and the next terminal is tried; the action ends with 200 once the loop
        /// completes.
        /// </summary>
        [Route("EnviarBiometria/")]
        [HttpPost]
        public IActionResult EnviarBiometria([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string nApartamento)
        {
            if (pTokenAPI != Tokeb) { return Unauthorized(); }
            try
            {
                using (var dados = new DataAccess.DataAccess())
                {
                    var usuario = dados.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (usuario != null)
                    {
                        List<PRO_TerminalBiometricoDTO> terminais = dados.PRO_TerminalBiometrico.Where(t => t.CodigoCliente == usuario.CodigoCliente).ToList();                        
                        if (terminais != null && terminais.Count > 0)
                        {
                            int vcontador = 1;
                            foreach (var terminal in terminais)
                            {
                                try
                                {
                                    // Only terminals whose HostIP contains the literal rennerio
                                    // are synchronized; all others are skipped without a login
                                    // attempt.
                                    if (!terminal.HostIP.Contains("rennerio")) continue;
                                    var client = new RestClient("http://" + terminal.HostIP + ":" + terminal.Porta + "/");
                                    client.Timeout = 5000;

                                    var request = new RestRequest("login.fcgi", Method.POST);
                                    request.AddJsonBody(new UtilTerminalBiometrico.Login(terminal));

                                    IRestResponse response = client.Execute<UtilTerminalBiometrico.Session>(request);
                                    if (response.IsSuccessful)
                                    {
                                        var login = Newtonsoft.Json.JsonConvert.DeserializeObject<UtilTerminalBiometrico.Session>(response.Content);
                                        // After login the timeout rises from 5000 to 7000 ms,
                                        // leaving more time for the upload and delete calls that
                                        // follow.
                                        client.Timeout = 7000;
                                        client.AddDefaultQueryParameter("session", login.session);
                                        // The apartment's records are loaded again for each
                                        // terminal; blocked ones are included so that they are
                                        // removed from the terminal too.
                                        var biometria = dados.PRT_BiometriaControlID.Where(d => d.CodigoCliente == usuario.CodigoCliente && d.NumeroApartamento == nApartamento).ToList();
                                        List<PRT_BiometriaControlIDDTO> qryBio2Edit = new List<PRT_BiometriaControlIDDTO>();
                                        foreach (var bio in biometria) { qryBio2Edit.Add(bio); }
                                        // The terminal user ids of every record of the apartment;
                                        // each destroy call below filters on this array.
                                        long[] arrIdts = qryBio2Edit.Select(s => s.IDUser).ToArray();

                                        var user = new UtilTerminalBiometrico.WebServices.UserDestroyImageList(arrIdts);

                                        // Deletes images, then templates, cards, groups, access
                                        // rules, users and roles for these ids, in that order.
                                        // Each result is read into a local and the sequence goes
                                        // on regardless of success.
                                        request = new RestRequest("user_destroy_image.fcgi", Method.POST);
                                        request.AddJsonBody(user);

                                        response = client.Execute(request);
                                        var a3 = response.IsSuccessful;

                                        request = new RestRequest("destroy_objects.fcgi", Method.POST);
                                        request.AddParameter("application/json", UtilTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjetoList("templates", "user_id", arrIdts), ParameterType.RequestBody);
                                        response = client.Execute(request);
                                        var a1 = response.IsSuccessful;

                                        request = new RestRequest("destroy_objects.fcgi", Method.POST);
                                        request.AddParameter("application/json", UtilTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjetoList("cards", "user_id", arrIdts), ParameterType.RequestBody);
                                        response = client.Execute(request);
                                        var a4 = response.IsSuccessful;

                                        request = new RestRequest("destroy_objects.fcgi", Method.POST);
                                        request.AddParameter("application/json", UtilTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjetoList("user_groups", "user_id", arrIdts), ParameterType.RequestBody);
                                        response = client.Execute(request);
                                        var a2 = response.IsSuccessful;

                                        request = new RestRequest("destroy_objects.fcgi", Method.POST);
                                        request.AddParameter("application/json", UtilTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjetoList("user_access_rules", "user_id", arrIdts), ParameterType.RequestBody);
                                        response = client.Execute(request);
                                        var a6 = response.IsSuccessful;

                                        request = new RestRequest("destroy_objects.fcgi", Method.POST);
                                        // Users are matched on their own id field, while the other
                                        // object types are matched on user_id.
                                        request.AddParameter("application/json", UtilTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjetoList("users", "id", arrIdts), ParameterType.RequestBody);
                                        response = client.Execute(request);
                                        var a15 = response.IsSuccessful;

                                        request = new RestRequest("destroy_objects.fcgi", Method.POST);
                                        request.AddParameter("application/json", UtilTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjetoList("user_roles", "user_id", arrIdts), ParameterType.RequestBody);
                                        response = client.Execute(request);
                                        var a5 = response.IsSuccessful;

                                        // Only records with Bloqueado false are recreated, so a
                                        // blocked user ends up removed from the terminal by the
                                        // deletes above.
                                        foreach (PRT_BiometriaControlIDDTO item in qryBio2Edit)
                                        {
                                            var regSinc = new RegistroSincronizacao(terminal, item);
                                            if (!item.Bloqueado)
                                            {

                                                var valores = GravarObjeto("users",
                                                    new UtilTerminalBiometrico.User[] { new UtilTerminalBiometrico.User(item) });

                                                // When the terminal's Modelo contains ACCESS, the
                                                // user is sent in the UserAccess shape instead,
                                                // replacing the body built just above.
                                                if (terminal.Modelo.Contains("ACCESS"))
                                                {
                                                    valores = GravarObjeto("users",
                                                    new UtilTerminalBiometrico.UserAccess[] { new UtilTerminalBiometrico.UserAccess(item) });
                                                }

                                                request = new RestRequest("create_objects.fcgi", Method.POST);
                                                request.AddParameter("application/json", valores, ParameterType.RequestBody);
                                                response = client.Execute(request);
                                                if (response.IsSuccessful) // USUARIO
                                                {
                                                    regSinc.usuario = true;
                                                    // A role object is created only when the user was
                                                    // created and Administrador is true; its result sets
                                                    // the adm flag.
                                                    if (item.Administrador)
                                                    {
                                                        valores = GravarObjeto("user_roles", new UtilTerminalBiometrico.UserRole[] { new UtilTerminalBiometrico.UserRole(item.IDUser, item.Administrador) });
                                                        request = new RestRequest("create_objects.fcgi", Method.POST);
                                                        request.AddParameter("application/json", valores, ParameterType.RequestBody);
                                                        response = client.Execute(request);
                                                        regSinc.adm = response.IsSuccessful;
                                                        if (!response.IsSuccessful) { regSinc.observacao += response.Content; }
                                                    }

                                                }
                                                //GRUPO
                                                valores = GravarObjeto("user_groups", new UserGroup[] { new UserGroup(item.IDUser) });
                                                // The group link is attempted even when creating the
                                                // user failed, so regraHorario can be true while
                                                // usuario is false.
                                                request = new RestRequest("create_objects.fcgi", Method.POST);
                                                request.AddParameter("application/json", valores, ParameterType.RequestBody);
                                                response = client.Execute(request);
                                                regSinc.regraHorario = response.IsSuccessful;
                                                if (!response.IsSuccessful) { regSinc.observacao += response.Content; }
                                                //TEMPLATES
                                                item.Templates = dados.PRT_TemplatesControlID.Where(w => w.Biometria.Codigo == item.Codigo).ToList();

                                                // Stored templates of this record are first deleted
                                                // from the terminal by template id and then created
                                                // one per request, so a resent template does not
                                                // collide with an existing one.
                                                if (item.Templates != null)
                                                {
                                                    request = new RestRequest("destroy_objects.fcgi", Method.POST);
                                                    request.AddParameter("application/json", UtilTerminalBiometrico.WebServices.ObjectsWS.Metodos.DestruirObjetoList("templates", "id", item.Templates.Select(s => s.IDTemplate).ToArray()), ParameterType.RequestBody);
                                                    response = client.Execute(request);

                                                    foreach (PRT_TemplatesControlIDDTO qryT in item.Templates)
                                                    {
                                                        UtilTerminalBiometrico.Template tt = new UtilTerminalBiometrico.Template(qryT);
                                                        valores = GravarObjeto("templates", new UtilTerminalBiometrico.Template[] { tt });
                                                        request = new RestRequest("create_objects.fcgi", Method.POST);
                                                        request.AddParameter("application/json", valores, ParameterType.RequestBody);
                                                        response = client.Execute(request);
                                                        regSinc.templates = response.IsSuccessful;
                                                        if (!response.IsSuccessful) { regSinc.observacao += response.Content; }
                                                    }
                                                    // A photo is sent only when the record points to an
                                                    // image that exists for the same client; its raw
                                                    // bytes go as an octet-stream body, with user_id,
                                                    // timestamp and match passed as query parameters.
                                                    if (item.CodigoImagem > 0)
                                                    {
                                                        var qryImagens = dados.PRT_Imagem.Where(i => i.CodigoCliente == item.CodigoCliente && i.Codigo == item.CodigoImagem).SingleOrDefault();
                                                        if (qryImagens != null)
                                                        {
                                                            //FOTO
                                                            request = new RestRequest("user_set_image.fcgi", Method.POST);
                                                            request.AddParameter("user_id", item.IDUser, ParameterType.QueryString);
                                                            request.AddParameter("timestamp", "00000000", ParameterType.QueryString);
                                                            request.AddParameter("match", "0", ParameterType.QueryString);
                                                            request.AddParameter("application/octet-stream", qryImagens.Imagem, ParameterType.RequestBody);
                                                            response = client.Execute(request);
                                                            regSinc.foto = response.IsSuccessful;
                                                            if (!response.IsSuccessful) { regSinc.observacao += response.Content; }
                                                        }
                                                    }

                                                    var dataCriacao = new { Alteracao = item.Name, Id = item.IDUser, Status = "Sucesso" };
                                                }
                                                else { regSinc.observacao = response.Content; }
                                                // Short pause between users on the same terminal.
                                                Thread.Sleep(10);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // When login fails, a record for the terminal is built
                                        // whose observacao names the terminal as offline.
                                        var sincComOFFILINE = new RegistroSincronizacao(terminal);
                                        sincComOFFILINE.observacao = "EQUIPAMENTO: " + terminal.Descricao + ", ESTA OFFILINE";
                                    }

                                }
                                catch (Exception ex)
                                {
                                    // Catching here keeps a failure on one terminal, such as a
                                    // timeout, from stopping the loop over the remaining
                                    // terminals.
                                    Console.WriteLine(ex.Message);
                                }
                            }
                        }
                    }
                    else { return BadRequest("Usuário sem permissão!"); }
                }
                
            }
            catch (Exception e)
            {
                // Failures outside the terminal loop, such as a duplicate user token, are both
                // written to the console and returned as 400.
                Console.WriteLine(e.Message);
                return BadRequest(e.Message);
            }
            // Returned after the loop as well as when the client has no terminals at all, so 200
            // does not mean any terminal was updated.
            return Ok("Processo saiu sem erro");
        }
        
        /// <summary>
        /// Builds the body sent to create_objects.fcgi: the object name as a JSON string next to
        /// the serialized values; for example "users" with a one-element array gives
        /// {"object":"users","values":[{...}]}. pObjeto is inserted as is, without JSON escaping.
        /// </summary>
        public static string GravarObjeto(string pObjeto, object pValores) { return "{" + "\"object\":\"" + pObjeto + "\"," + "\"values\":" + Newtonsoft.Json.JsonConvert.SerializeObject(pValores) + "}"; }
    }

}
