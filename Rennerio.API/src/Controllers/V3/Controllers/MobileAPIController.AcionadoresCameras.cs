/*
 * Resident-app endpoints for listing and opening door triggers (acionadores) and for listing and
 * saving cameras. Every action first compares the pTokenAPI header with Tokeb, returning 401 on a
 * mismatch, then resolves the user by the pTokenUser header among unblocked APT_Usuario rows.
 * Because the lookup uses SingleOrDefault, two users sharing a token raise an exception that
 * surfaces as 400. All trigger and camera queries are scoped to that user's CodigoCliente. Access
 * to triggers can be narrowed per user type through APT_AcionadorPerfil when the client sets
 * UtilizaFiltroAcionadorPerfil. Opening calls Acionar and, when it reports true, records a
 * PRO_Passagem row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Rennerio.Classes;
using Rennerio.API.DataAccess; 
using Microsoft.AspNetCore.Http;
using System.Web;
using Newtonsoft.Json;
using System.Text;
using System.Drawing.Imaging;
using Microsoft.EntityFrameworkCore;

namespace Rennerio.API.Controllers.V3.Controllers
{
    /// <summary>
    /// Controlador do acessos da API
    /// </summary>
    public partial class MobileAPIController : ControllerBase
    {
        #region Metodos Publicos

        /// <summary>
        /// Lists the triggers the app may show to a resident, choosing between the profile table
        /// and the client's HabilitaApp flags.
        /// </summary>
        [HttpGet, Route("User/Acionadores/")]
        public IActionResult GetAllUserAcionadores([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            try
            {
                using (var Contexto = new DataAccess.DataAccess())
                {
                    var usuario = Contexto.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (usuario != null)
                    {
                        // The client row is read up front but is used only when no profile rows
                        // exist.
                        var Cliente = Contexto.PRT_Cliente.Where(w => w.Codigo == usuario.CodigoCliente).FirstOrDefault();

                        // Profile rows for this client and user type, when present, decide the
                        // list outright, ignoring HabilitaApp and the client's filter flag.
                        var ListaAcionadorPerfil = Contexto.APT_AcionadorPerfil.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.Perfil == usuario.Tipo).ToList();
                        var Lista = new List<PRT_AcionadorDTO>();
                        if(ListaAcionadorPerfil != null && ListaAcionadorPerfil.Count > 0)
                        {
                            var ListaCodigoAcionadores = ListaAcionadorPerfil.Select(s => s.CodigoAcionador).ToArray();

                            // Selects triggers by the codes taken from those profile rows.
                            Lista = Contexto.PRT_Acionador.Where(w => ListaCodigoAcionadores.Contains(w.Codigo)).ToList();
                        }
                        else if(!Cliente.UtilizaFiltroAcionadorPerfil)
                        {
                            // Without profile rows, a client that does not filter by profile sees
                            // all of its HabilitaApp triggers; a filtering client with no rows for
                            // this type gets an empty list.
                            Lista = Contexto.PRT_Acionador.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.HabilitaApp == true).ToList();
                        }
                        // Returns 200 with a list, possibly empty, for any valid user.
                        return Ok(Lista);
                    }
                    else
                        return BadRequest("Usuário sem permissão!");

                }
            }
            catch (Exception exp)
            {
                // Any exception during the lookups is returned as 400 with its message text.
                return BadRequest(exp.Message);
            }
        }

        [HttpGet, Route("User/RetornaCameraPorID/{pCodigoCamera}/")]
        public IActionResult GetCameraAcionador([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromRoute] int pCodigoCamera)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            try
            {
                using (var Contexto = new DataAccess.DataAccess())
                {
                    var usuario = Contexto.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    // An unknown or blocked user token gets 400 here, not 401; only an API token
                    // mismatch gives 401.
                    if (usuario == null)
                        return BadRequest("Usuário sem permissão!");
                    var Lista = new List<PRT_CameraRTSPDTO>();

                    // Filtering by client as well as by code means another client's camera code
                    // yields the same "Código de câmera inválido!" as a missing one.
                    Lista = Contexto.PRT_CameraRTSP.Where(w => w.Codigo == pCodigoCamera && w.CodigoCliente == usuario.CodigoCliente).ToList();
                    if (Lista.Count > 0)
                        return Ok(Lista);
                    else
                        return BadRequest("Código de câmera inválido!");
                }
            }
            catch (Exception exp)
            {
                return BadRequest(exp.Message);
            }
        }

        [HttpGet, Route("Visitant/Acionadores/")]
        public IActionResult GetAllVisitantAcionadores([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            try
            {
                using (var Contexto = new DataAccess.DataAccess())
                {
                    var usuario = Contexto.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (usuario != null)
                    {
                        // Visitor triggers depend only on HabilitaAppVisitante; the profile filter
                        // does not apply here.
                        var Lista = Contexto.PRT_Acionador.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.HabilitaAppVisitante == true).ToList();
                        return Ok(Lista);
                    }
                    else
                        return BadRequest("Usuário sem permissão!");

                }
            }
            catch (Exception exp)
            {
                return BadRequest(exp.Message);
            }
        }

        /// <summary>
        /// Opens a trigger identified by a scanned QR payload rather than a numeric code; the route
        /// segment is the raw base64 text.
        /// </summary>
        [HttpGet, Route("Open/Acionador/QRCode/{pCodigoQR}/")]
        public IActionResult OpenAcionador([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, string pCodigoQR)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            try
            {
                using (var Contexto = new DataAccess.DataAccess())
                {
                    var usuario = Contexto.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (usuario != null)
                    {
                        // Uses the same payload format as the visitor QR: base64 of UTF-8 JSON
                        // holding one integer. Malformed input throws and becomes 400, and no
                        // positive-value check is made here.
                        byte[] data = Convert.FromBase64String(pCodigoQR);
                        string decodedString = Encoding.UTF8.GetString(data);
                        var codigo = JsonConvert.DeserializeObject<int>(decodedString);
                        var Acionador = Contexto.PRT_Acionador.SingleOrDefault(w => w.Codigo == codigo && w.CodigoCliente == usuario.CodigoCliente && w.HabilitaApp == true);
                        // Access rule for this route: the trigger must have HabilitaApp and belong
                        // to the client. Then either the client does not use the profile filter or
                        // a profile row links the user type to this trigger. A missing client row
                        // counts as not filtering, since Any returns false.
                        if (Acionador != null && (!Contexto.PRT_Cliente.Any(w => w.Codigo == usuario.CodigoCliente && w.UtilizaFiltroAcionadorPerfil) || Contexto.APT_AcionadorPerfil.Any(w => w.CodigoCliente == usuario.CodigoCliente && w.Perfil == usuario.Tipo && w.CodigoAcionador == Acionador.Codigo)))
                        {
                            var ParametroPortaria = Contexto.ADM_Parametro.FirstOrDefault();
                            // The first ADM_Parametro row is handed to Acionar together with the
                            // user and the trigger; only its bool result decides between 200 and
                            // 400.
                            var tentouAbrir = Acionar(Contexto, usuario, Acionador, ParametroPortaria);
                            if (tentouAbrir)
                            {
                                try
                                {
                                    // Passage log: Evento is PASSAGEM, equipment and type are APP,
                                    // Serial holds the user code, the trigger description fills
                                    // the reader and output fields, and both timestamps take the
                                    // local time.
                                    PRO_PassagemDTO Registro = new PRO_PassagemDTO();
                                    Registro.Evento = "PASSAGEM";
                                    Registro.Modo = "";
                                    Registro.CodigoCliente = usuario.CodigoCliente;
                                    Registro.NumeroApartamento = usuario.NumeroApartamento;
                                    Registro.Bloco = "";
                                    Registro.CodigoBloco = 0;
                                    Registro.CodigoUnidade = 0;
                                    Registro.TipoEquipamento = "APP";
                                    Registro.CodigoEquipamento = 0;
                                    Registro.DescricaoEquipamento = Acionador.Descricao;
                                    Registro.Leitora = Acionador.Descricao;
                                    Registro.Saida = Acionador.Descricao;
                                    Registro.Tipo = "APP";
                                    Registro.Serial = usuario.Codigo.ToString();
                                    Registro.CodigoPessoa = 0;
                                    Registro.NomePessoa = usuario.Nome;
                                    Registro.CodigoImagem = 0;
                                    Registro.Observacao = "";
                                    Registro.InformacaoEvento = usuario.Nome;
                                    Registro.DataHora = DateTime.Now;
                                    Registro.DataHoraGerou = DateTime.Now;
                                    Contexto.PRO_Passagem.Add(Registro);
                                    Contexto.SaveChanges();
                                }
                                catch
                                {
                                }
                                // Reached even when the log insert failed, because the empty catch
                                // swallows that error after the trigger has already fired.
                                return Ok("Acionamento efetuado com sucesso!");
                            }
                            else
                                return BadRequest("Falha ao tentar acionar!");
                        }
                        else
                            return BadRequest("Acionador não encontrado!");
                    }
                    else
                        return BadRequest("Usuário sem permissão!");

                }
            }
            catch (Exception exp)
            {
                return BadRequest(exp.Message);
            }
        }

        /// <summary>
        /// Numeric-code counterpart of the QR route, with its own access rule below.
        /// </summary>
        [HttpGet, Route("Open/Acionador/{pCodigoAcionador}/")]
        public IActionResult OpenAcionador([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, int pCodigoAcionador)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            try
            {
                using (var Contexto = new DataAccess.DataAccess())
                {
                    var usuario = Contexto.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (usuario != null)
                    {
                        // Unlike the QR route, HabilitaApp is not part of the lookup; the trigger
                        // only has to belong to the user's client.
                        var Acionador = Contexto.PRT_Acionador.SingleOrDefault(w => w.Codigo == pCodigoAcionador && w.CodigoCliente == usuario.CodigoCliente);

                        var Cliente = Contexto.PRT_Cliente.FirstOrDefault(w => w.Codigo == usuario.CodigoCliente);
                        // This route also requires the client row; without it the call falls to
                        // "Acionador não encontrado!".
                        if (Acionador != null && Cliente != null)
                        {
                            // This rule differs from the QR and location routes: HabilitaApp
                            // grants access only when the client does not filter by profile, while
                            // a matching profile row grants access even if HabilitaApp is false.
                            // For example, a trigger with HabilitaApp false and a profile row
                            // opens here but not through QR.
                            if ((Acionador.HabilitaApp == true && !Cliente.UtilizaFiltroAcionadorPerfil) || Contexto.APT_AcionadorPerfil.Any(w => w.CodigoCliente == usuario.CodigoCliente && w.Perfil == usuario.Tipo && w.CodigoAcionador == Acionador.Codigo))
                            {
                                var ParametroPortaria = Contexto.ADM_Parametro.FirstOrDefault();
                                var tentouAbrir = Acionar(Contexto, usuario, Acionador, ParametroPortaria);
                                if (tentouAbrir)
                                {
                                    try
                                    {
                                        PRO_PassagemDTO Registro = new PRO_PassagemDTO();
                                        Registro.Evento = "PASSAGEM";
                                        Registro.Modo = "";
                                        Registro.CodigoCliente = usuario.CodigoCliente;
                                        Registro.NumeroApartamento = usuario.NumeroApartamento;
                                        Registro.Bloco = "";
                                        Registro.CodigoBloco = 0;
                                        Registro.CodigoUnidade = 0;
                                        Registro.TipoEquipamento = "APP";
                                        Registro.CodigoEquipamento = 0;
                                        Registro.DescricaoEquipamento = Acionador.Descricao;
                                        Registro.Leitora = Acionador.Descricao;
                                        Registro.Saida = Acionador.Descricao;
                                        Registro.Tipo = "APP";
                                        Registro.Serial = usuario.Codigo.ToString();
                                        Registro.CodigoPessoa = 0;
                                        Registro.NomePessoa = usuario.Nome;
                                        Registro.CodigoImagem = 0;
                                        Registro.Observacao = "";
                                        Registro.InformacaoEvento = usuario.Nome;
                                        Registro.DataHora = DateTime.Now;
                                        Registro.DataHoraGerou = DateTime.Now;
                                        Contexto.PRO_Passagem.Add(Registro);
                                        Contexto.SaveChanges();
                                    }
                                    catch
                                    {
                                    }
                                    return Ok("Acionamento efetuado com sucesso!");
                                }
                                else
                                    return BadRequest("Falha ao tentar acionar!");
                            }
                        }
                        // Reached for a missing trigger, a missing client or a failed permission
                        // check alike.
                        return BadRequest("Acionador não encontrado!");
                    }
                    else
                        return BadRequest("Usuário sem permissão!");

                }
            }
            catch (Exception exp)
            {
                return BadRequest(exp.Message);
            }
        }

        /// <summary>
        /// Same permission flow as the QR route, but keyed by numeric code and gated by the user's
        /// reported position.
        /// </summary>
        [HttpGet, Route("OpenForLocation/Acionador/{pCodigoAcionador}/")]
        public IActionResult OpenForLocation([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pLatitude, [FromHeader] string pLongitude, int pCodigoAcionador)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            // Coordinates are required headers; a null or empty value ends in 400 before any
            // database work.
            if(pLatitude == null || pLongitude == null || pLatitude.Length <= 0 || pLongitude.Length <= 0)
            {
                return BadRequest("É necessario parâmetros latitude e longitude");
            }
            try
            {
                using (var Contexto = new DataAccess.DataAccess())
                {
                    var usuario = Contexto.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (usuario != null)
                    {
                        var Acionador = Contexto.PRT_Acionador.SingleOrDefault(w => w.Codigo == pCodigoAcionador && w.CodigoCliente == usuario.CodigoCliente && w.HabilitaApp == true);
                        // Same permission rule as the QR route, HabilitaApp included.
                        if (Acionador != null && (!Contexto.PRT_Cliente.Any(w => w.Codigo == usuario.CodigoCliente && w.UtilizaFiltroAcionadorPerfil) || Contexto.APT_AcionadorPerfil.Any(w => w.CodigoCliente == usuario.CodigoCliente && w.Perfil == usuario.Tipo && w.CodigoAcionador == Acionador.Codigo)))
                        {
                            // Distance is checked before triggering, with decimal commas turned
                            // into dots and the pair joined as "lat,lng"; a false result ends the
                            // call without opening.
                            if (!ValidaDistanciaAcionamento(pLatitude.Replace(',', '.') + "," + pLongitude.Replace(',', '.'), Acionador.CodigoCliente.ToString(), Contexto))
                            {
                                return BadRequest("Fora do raio de abertura");
                            }
                            // The parameters are read only after the distance check passes, so an
                            // out-of-range request makes no trigger call.
                            var ParametroPortaria = Contexto.ADM_Parametro.FirstOrDefault();
                            var tentouAbrir = Acionar(Contexto, usuario, Acionador, ParametroPortaria);
                            if (tentouAbrir)
                            {
                                try
                                {
                                    PRO_PassagemDTO Registro = new PRO_PassagemDTO();
                                    Registro.Evento = "PASSAGEM";
                                    Registro.Modo = "";
                                    Registro.CodigoCliente = usuario.CodigoCliente;
                                    Registro.NumeroApartamento = usuario.NumeroApartamento;
                                    Registro.Bloco = "";
                                    Registro.CodigoBloco = 0;
                                    Registro.CodigoUnidade = 0;
                                    Registro.TipoEquipamento = "APP";
                                    Registro.CodigoEquipamento = 0;
                                    // This log differs from the other open routes: the equipment
                                    // description is fixed to APP, NomePessoa is empty and
                                    // InformacaoEvento is "ACIONADO PELO APP".
                                    Registro.DescricaoEquipamento = "APP";
                                    Registro.Leitora = Acionador.Descricao;
                                    Registro.Saida = Acionador.Descricao;
                                    Registro.Tipo = "APP";
                                    Registro.Serial = usuario.Codigo.ToString();
                                    Registro.CodigoPessoa = 0;
                                    Registro.NomePessoa = "";
                                    Registro.CodigoImagem = 0;
                                    Registro.Observacao = "";
                                    Registro.InformacaoEvento = "ACIONADO PELO APP";
                                    Registro.DataHora = DateTime.Now;
                                    Registro.DataHoraGerou = DateTime.Now;
                                    Contexto.PRO_Passagem.Add(Registro);
                                    Contexto.SaveChanges();
                                }
                                catch
                                {
                                }
                                return Ok("Acionamento efetuado com sucesso!");
                            }
                            else
                                return BadRequest("Falha ao tentar acionar!");
                        }
                        else
                            return BadRequest("Acionador não encontrado!");
                    }
                    else
                        return BadRequest("Usuário sem permissão!");

                }
            }
            catch (Exception exp)
            {
                return BadRequest(exp.Message);
            }
        }

        #endregion

        #region RTSP

        [HttpGet, Route("User/Cameras/")]
        public IActionResult GetAllUserCameras([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            try
            {
                using (var Contexto = new DataAccess.DataAccess())
                {
                    var usuario = Contexto.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (usuario != null)
                    {
                        // Returns every camera of the client, regardless of type.
                        List<PRT_CameraRTSPDTO> Lista = Contexto.PRT_CameraRTSP.Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();
                        return Ok(Lista);
                    }
                    else
                        return BadRequest("Usuário sem permissão!");

                }
            }
            catch (Exception exp)
            {
                return BadRequest(exp.Message);
            }
        }

        /// <summary>
        /// Lists the client's cameras, filtered by the pTipo header.
        /// </summary>
        [HttpGet, Route("AllCameras/")]
        public IActionResult GetAllCameras([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromHeader] string pTipo)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            try
            {
                using (var Contexto = new DataAccess.DataAccess())
                {
                    var usuario = Contexto.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (usuario != null)
                    {
                        List<PRT_CameraRTSPDTO> Lista = new List<PRT_CameraRTSPDTO>();
                        // pTipo is matched exactly and case-sensitively. Any other value, or a
                        // missing header, leaves the list empty and still returns 200.
                        switch (pTipo)
                        {
                            case "RTSP":
                                // RTSP cameras are chosen by the address containing "RTSP", not by
                                // the Tipo column, which is what selects EMBED.
                                Lista = Contexto.PRT_CameraRTSP.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.EnderecoRTSP.Contains("RTSP")).ToList();
                                break;
                            case "EMBED":
                                Lista = Contexto.PRT_CameraRTSP.Where(w => w.CodigoCliente == usuario.CodigoCliente && w.Tipo.Equals("EMBED")).ToList();
                                break;
                            case "TODOS":
                                Lista = Contexto.PRT_CameraRTSP.Where(w => w.CodigoCliente == usuario.CodigoCliente).ToList();
                                break;
                        }
                        return Ok(Lista);
                    }
                    else
                        return BadRequest("Usuário sem permissão!");
                }
            }
            catch (Exception exp)
            {
                return BadRequest(exp.Message);
            }
        }

        [HttpGet, Route("CameraRTSP/{pCodigo}")]
        public IActionResult GetCameraById([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, int pCodigo)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }
            try
            {
                using (var _Contexto = new DataAccess.DataAccess())
                {
                    var _Usuario = _Contexto.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false);
                    if (_Usuario == null)
                        return BadRequest("Usuário sem permissão!");
                    // SingleOrDefault over code and client, so another client's camera is treated
                    // as absent.
                    var Registro = _Contexto.PRT_CameraRTSP.SingleOrDefault(w => w.Codigo == pCodigo && w.CodigoCliente == _Usuario.CodigoCliente);
                    if (Registro != null)
                    {
                        return Ok(Registro);
                    }
                }
            }
            catch (Exception exp)
            {
                return BadRequest(exp.Message);
            }
            // Reached when no camera matches, giving 204 rather than an error.
            return NoContent();
        }

        /// <summary>
        /// Serves both POST and PUT; the same body shape creates or updates a camera.
        /// </summary>
        [HttpPost, HttpPut, Route("Sindico/CamerasSalvar/")]
        public IActionResult SaveOrUpdateCameras([FromHeader] string pTokenAPI, [FromHeader] string pTokenUser, [FromBody] PRT_CameraRTSPDTO pCamera)
        {
            if (Tokeb.Equals(pTokenAPI) == false)
            {
                return Unauthorized();
            }

            try
            {
                using (var _Contexto = new DataAccess.DataAccess())
                {
                    // Only unblocked users of type SINDICO may save; others get 401.
                    var _Usuario = _Contexto.APT_Usuario.SingleOrDefault(s => s.Token == pTokenUser && s.Bloqueado == false && s.Tipo.Equals("SINDICO"));
                    if (_Usuario != null)
                    {
                        string _DescricaoLOG = "";

                        // The body's client code is overwritten with the user's, so a camera can
                        // only be created or stored under the caller's own client.
                        pCamera.CodigoCliente = _Usuario.CodigoCliente;

                        if (pCamera.Codigo > 0)
                        {
                            // AsNoTracking keeps this old copy out of the context, so attaching
                            // pCamera with the same key below does not clash with a tracked
                            // instance. The copy is used only for the ownership check and the log
                            // snapshot.
                            var _CameraAnterior = _Contexto.PRT_CameraRTSP.AsNoTracking().FirstOrDefault(u => u.Codigo == pCamera.Codigo);
                            // Editing a camera that belongs to another client returns 401 before
                            // anything is attached.
                            if (_CameraAnterior != null && _CameraAnterior.CodigoCliente != _Usuario.CodigoCliente)
                            {
                                return Unauthorized("Usuario sem permissão!");
                            }
                            if (_CameraAnterior != null && _CameraAnterior.Codigo > 0)
                            {
                                // Snapshot of the stored row before the change, kept for the audit
                                // log.
                                _DescricaoLOG = _Contexto.RetornaLogObjeto(_CameraAnterior);
                            }
                        }

                        // Codigo decides update versus insert: a positive value attaches the
                        // object and marks all of it modified, while zero or negative adds a new
                        // row.
                        if (pCamera.Codigo > 0)
                        {
                            _Contexto.PRT_CameraRTSP.Attach(pCamera);
                            _Contexto.PRT_CameraRTSP.Update(pCamera);
                        }
                        else
                        {
                            _Contexto.PRT_CameraRTSP.Add(pCamera);
                        }
                        // The log is written before SaveChanges and reads pCamera.Codigo while it
                        // still holds the request value. A new camera is therefore logged as
                        // "Salvou" and an edit as "Atualizou", with the previous snapshot in
                        // _DescricaoLOG for edits.
                        _Contexto.GravarLogV2(_Usuario.NomeUsuario, $"Cliente: {_Usuario.CodigoCliente} Unidade: {_Usuario.NumeroApartamento}  Usuario: {_Usuario.NomeUsuario} - " + (pCamera.Codigo > 0 ? "Atualizou" : "Salvou"), "Camera", pCamera, _DescricaoLOG);

                        _Contexto.SaveChanges();

                        // Returns the entity as saved, with CodigoCliente set to the caller's
                        // client.
                        return Ok(pCamera);
                    }
                    else
                    {
                        return Unauthorized("Usuario sem permissão!");
                    }
                }
            }
            catch (Exception exp)
            {
                // Database errors, including those from SaveChanges, come back as 400 with the
                // exception message.
                return BadRequest(exp.Message);
            }
        }

        
        #endregion
    }
}
