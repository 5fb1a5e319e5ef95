/*
 * Lets a caller keep their unit's vehicles, store a PRT_ChaveVirtualDTO as an event, list the
 * actuators the app may use and fire them. Each public method compares its token with
 * TokenSindico, and where a user key is given it calls CarregaClienteApartamento; CodigoCliente
 * and NumeroApartamento then scope the reads and writes. The firing endpoints pick a device helper
 * by the actuator's Modelo string and then write an audit line through SalvarLog. The helpers
 * shown drive the "LINEAR" board over UDP or TCP and the "CONTROL ID" terminal over HTTP with
 * RestSharp. They share the class members client, request, response and counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Rennerio.Web.API.DataAccess;
using Rennerio.Classes;
using Rennerio.Web.API.Framework;
using System.Net.Sockets;
using System.Net;
using RestSharp;
using Microsoft.AspNetCore.Http;
using static Rennerio.Web.API.Controllers.MobileController;
using static Rennerio.Web.API.Framework.UtilAcionamento;

namespace Rennerio.Web.API.Controllers
{
    public partial class MobileController : ControllerBase
    {
        #region Métodos

        /// <summary>
        /// Returns the vehicles of the caller's unit, each with an Imagem stub. When CodigoImagem
        /// is positive, the stub also gets a relative thumbnail path built from that code in
        /// ReconhecimentoFacial. The result is null on a token mismatch.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public PRT_VeiculoDTO[] RetornaVeiculos(string pToken, string pChaveUsuario)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    if (pToken == TokenSindico)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                      var v = db.PRT_Veiculo.Where(w => w.CodigoCliente == this.CodigoCliente && w.NumeroApartamento == this.NumeroApartamento).ToList();

                        foreach (PRT_VeiculoDTO item in v)
                        {
                            item.Imagem = new PRT_ImagemDTO();
                            item.Imagem.Codigo = item.CodigoImagem > 0 ? item.CodigoImagem : 0;
                            item.Imagem.CodigoCliente = item.CodigoCliente;
                            if (item.CodigoImagem > 0)
                            {
                                item.Imagem.ReconhecimentoFacial = $"API/User/FileThumbImage/{item.CodigoImagem}/V?TA=YOUR_TA_TOKEN&TU=YOUR_TU_TOKEN";
                            }
                        }

                        return v.ToArray();
                    }

                    return null;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts or updates one vehicle of the caller's unit. If the body carries an Imagem, it
        /// then saves that image and links it to the vehicle. The reply is "Sucesso" or "Erro" as
        /// JSON, or null on a token mismatch.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/")]
        public string CadastrarOuAtualizarVeiculos(string pToken, string pChaveUsuario, [FromBody] PRT_VeiculoDTO pVeiculo)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    if (pToken == TokenSindico)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if (pVeiculo != null)
                        {
                            // Client and unit are set on the server side, so the vehicle is always
                            // stored under the caller's own unit.
                            pVeiculo.CodigoCliente = this.CodigoCliente;

                            pVeiculo.NumeroApartamento = this.NumeroApartamento;

                            // The image reference is kept aside so it can be saved on its own once
                            // the vehicle is stored.
                            PRT_ImagemDTO auxImagem = pVeiculo.Imagem;

                            // An update needs an existing vehicle with that code in the same
                            // client and unit; otherwise "Erro" is returned before anything is
                            // written.
                            if (pVeiculo.Codigo > 0)
                            {
                                if (!db.PRT_Veiculo.Any(w => w.Codigo == pVeiculo.Codigo && w.CodigoCliente == this.CodigoCliente && w.NumeroApartamento == this.NumeroApartamento))
                                {
                                    return JsonConvert.SerializeObject("Erro");
                                }
                                db.PRT_Veiculo.Update(pVeiculo);
                            }
                            else
                            {
                                db.PRT_Veiculo.Add(pVeiculo);
                            }

                            // The action word comes from Codigo as the request sent it: positive
                            // gives "Atualizou", otherwise "Salvou". Here GravarLog runs before
                            // SaveChanges and receives the vehicle itself.
                            db.GravarLog($"Cliente: {this.CodigoCliente} Unidade: {this.NumeroApartamento} - " +
                                (pVeiculo.Codigo > 0 ? "Atualizou" : "Salvou"), "Veiculo", pVeiculo);

                            db.SaveChanges();

                            // By this point the vehicle is already saved, so an "Erro" from the
                            // image steps leaves the vehicle change in place.
                            if (auxImagem != null)
                            {
                                try
                                {
                                    auxImagem.CodigoCliente = CodigoCliente;

                                    // Uses the same rule as the photo endpoint: a positive image
                                    // code must already belong to this client.
                                    if (auxImagem.Codigo > 0)
                                    {
                                        if (!db.PRT_Imagem.Any(w => w.Codigo == auxImagem.Codigo && w.CodigoCliente == CodigoCliente))
                                            return JsonConvert.SerializeObject("Erro");
                                        db.PRT_Imagem.Update(auxImagem);
                                    }
                                    else
                                    {
                                        db.PRT_Imagem.Add(auxImagem);
                                    }
                                    db.SaveChanges();


                                    // Reloads the vehicle by its code after the image save, sets
                                    // CodigoImagem to the image's code and saves again.
                                    PRT_VeiculoDTO vei = db.PRT_Veiculo.Where(w => w.Codigo == pVeiculo.Codigo).FirstOrDefault();
                                    if (vei != null)
                                    {
                                        vei.CodigoImagem = auxImagem.Codigo;
                                        db.PRT_Veiculo.Update(vei);
                                        db.SaveChanges();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Failures in the image steps are written to the console and
                                    // returned as "Erro"; they never reach the outer catch.
                                    Console.WriteLine(ex.Message);
                                    return JsonConvert.SerializeObject("Erro");
                                }
                            }
                            return JsonConvert.SerializeObject("Sucesso");
                        }
                        else
                        {
                            return JsonConvert.SerializeObject("Erro");
                        }
                    }

                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Deletes one vehicle, found by its code within the caller's client and unit, logs the
        /// deletion and returns the vehicles left in that unit after the save. The result is null
        /// when the token fails or no such vehicle exists.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/{pCodigoVeiculo}/")]
        public PRT_VeiculoDTO[] ExcluirVeiculo(string pToken, string pChaveUsuario, string pCodigoVeiculo)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    if (pToken == TokenSindico)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        // pCodigoVeiculo must hold a number for the conversion to succeed.
                        PRT_VeiculoDTO item = db.PRT_Veiculo.Where(w => w.Codigo == Convert.ToInt32(pCodigoVeiculo) && w.CodigoCliente == this.CodigoCliente && w.NumeroApartamento == this.NumeroApartamento).FirstOrDefault();
                        if (item != null)
                        {
                            db.PRT_Veiculo.Remove(item);
                            
                            // The log uses the removed row's own client and unit, which equal the
                            // caller's because of the filter above.
                            db.GravarLog($"Cliente: {item.CodigoCliente} Unidade: {item.NumeroApartamento} - Excluiu", "Veiculo", item);
                            db.SaveChanges();

                                return db.PRT_Veiculo.Where(w => w.CodigoCliente == item.CodigoCliente 
                                && w.NumeroApartamento == item.NumeroApartamento).ToArray();
                        }
                    }

                    return null;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        #region Cadastrar Evento para passagem com chave virtual
        /// <summary>
        /// Builds one PRT_EventoDTO from the body and returns true once it is saved. It returns
        /// false on a token mismatch or an empty body.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/")]
        public bool GerarEventoPassagemChave(string pToken, [FromBody] PRT_ChaveVirtualDTO pChave)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    if (pToken == TokenSindico)
                    {
                        if (pChave != null)
                        {
                            PRT_EventoDTO objEvento = new PRT_EventoDTO();
                            // The client code comes from the body itself; no user key is loaded in
                            // this method.
                            objEvento.CodigoCliente = pChave.CodigoCliente;
                            objEvento.ContactID = "V110";
                            // Arrival, attendance and generation all take the server's local time
                            // at this moment, while the closing time is set to a fixed past value.
                            objEvento.DataHoraChegada = DateTime.Now;
                            objEvento.DataHoraAtendimento = DateTime.Now;
                            objEvento.DataHoraGerouEvento = DateTime.Now;
                            objEvento.DataHoraFechamento = new DateTime(1900, 1, 1);
                            objEvento.CodigoPlaca = 0;
                            objEvento.CodigoSetor = 0;
                            objEvento.StatusEvento = "A";
                            objEvento.NomeUsuario = "";
                            // The key's details go into the event's device fields: the name as
                            // responsible, document type and number as device type, the key's date
                            // as serial, and the hour window, such as 08:00 - 18:00, as battery.
                            // The short formats follow the server culture.
                            objEvento.ResponsavelDispositivo = pChave.Nome;
                            objEvento.NumeroApartamento = pChave.NumeroApartamento;
                            objEvento.TipoDispositivo = pChave.TipoDocumento + " " + pChave.Documento;
                            objEvento.SerialDispositivo = pChave.Data.ToShortDateString();
                            objEvento.BateriaDispositivo = pChave.HoraInicial.ToShortTimeString() + " - " + pChave.HoraFinal.ToShortTimeString();
                            objEvento.InfoLOG = pChave.Observacao;

                            db.PRT_Evento.Add(objEvento);
                            db.SaveChanges();

                            return true;
                        }
                    }

                    return false;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Retorna os Acionadores (Portões)
        /// <summary>
        /// Returns the client's actuators that have HabilitaApp set, sorted by Ordem. The result is
        /// null on a token mismatch.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public PRT_AcionadorDTO[] RetornaAcionadores(string pToken, string pChaveUsuario)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    if (pToken == TokenSindico)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        // For client code 4308 only unit "901" is served; every other unit of that
                        // client gets null. The same rule guards RetornaAcionadoresVisitante and
                        // the body-based Acionar.
                        if (this.CodigoCliente == 4308 && this.NumeroApartamento != "901")
                        {
                            return null;
                        }

                        List<PRT_AcionadorDTO> lstAcionadores = db.PRT_Acionador.Where(w => w.CodigoCliente == this.CodigoCliente && w.HabilitaApp).OrderBy(o => o.Ordem).ToList();
                        return lstAcionadores.ToArray();
                    }

                    return null;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same as RetornaAcionadores, but it filters on HabilitaAppVisitante instead of
        /// HabilitaApp.
        /// </summary>
        [HttpGet]
        [Route("{pToken}/{pChaveUsuario}/")]
        public PRT_AcionadorDTO[] RetornaAcionadoresVisitante(string pToken, string pChaveUsuario)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    if (pToken == TokenSindico)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if (this.CodigoCliente == 4308 && this.NumeroApartamento != "901")
                        {
                            return null;
                        }

                        List<PRT_AcionadorDTO> lstAcionadores = db.PRT_Acionador.Where(w => w.CodigoCliente == this.CodigoCliente && w.HabilitaAppVisitante).OrderBy(o => o.Ordem).ToList();
                        return lstAcionadores.ToArray();
                    }

                    return null;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Acionamento portão SmartGate
        /// <summary>
        /// Fires the actuator sent in the body. It picks a helper by Modelo, writes an audit line
        /// and records an "APP" passage. The reply is "COMANDO ENVIADO COM SUCESSO." once the
        /// helper returns and "FALHA AO ENVIAR COMANDO" for an empty body. It is null on a token
        /// mismatch or under the client-4308 rule.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/{pLat}/{pLong}/")]
        public string Acionar(string pToken, string pChaveUsuario, string pLat, string pLong, [FromBody] PRT_AcionadorDTO pAcionador)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    if (pToken == TokenSindico)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        if (this.CodigoCliente == 4308 && this.NumeroApartamento != "901")
                        {
                            return null;
                        }
                        
                            if (pAcionador != null)
                            {
                                // A Modelo that matches no case skips the device call but is still
                                // logged and reported as sent. "PORTEIRO" and "UTECH - PORT."
                                // share one helper, and so do "REMOTE" and "INTEL - REMOTE".
                                switch (pAcionador.Modelo)
                                {
                                    case "LINEAR":
                                        AcionarPlacaLinear(pAcionador, db);
                                        break;

                                    case "CONTROL ID":
                                        AcionarControlID(pAcionador, db);
                                        break;

                                    case "MODULO GUARITA":
                                        AcionarModuloGuarita(pAcionador, db);
                                        break;

                                    case "VIRDI":
                                        AcionarVirdi(pAcionador, db);
                                        break;

                                    case "REMOTE":

                                        AcionarRemote(pAcionador, db);
                                        break;

                                    case "PORTEIRO":

                                        AcionarPorteiro(pAcionador, db);
                                        break;

                                    case "UTECH - PORT.":

                                        AcionarPorteiro(pAcionador, db);
                                        break;

                                    case "INTEL - REMOTE":

                                        AcionarRemote(pAcionador, db);
                                        break;

                                    case "HIKFACIAL":

                                        AcionarHikVision(pAcionador, db);
                                        break;
                                }

                                // Cadastra eventos de logs para fins de auditoria
                                SalvarLog("APP", "", DateTime.Now, "", "#ACIONOU#APP ABERTURA PELO APP CLIENTE: " + CodigoCliente.ToString() + " APARTAMENTO: " + NumeroApartamento + " DA AREA " + pAcionador.Descricao + " (" + pAcionador.Modelo + ") ", "", "", "");

                                // This row is what the access lists and counts read: Tipo "APP",
                                // the actuator's Descricao as Leitora, and the user's key as
                                // Serial, so it passes the pedestrian filter. If the insert fails,
                                // the reply does not change.
                                try
                                {
                                    PRO_PassagemDTO passagem = new PRO_PassagemDTO();
                                    passagem.Evento = "PASSAGEM";
                                    passagem.Modo = "";
                                    passagem.CodigoCliente = this.CodigoCliente;
                                    passagem.NumeroApartamento = this.NumeroApartamento;
                                    passagem.Bloco = "";
                                    passagem.CodigoBloco = 0;
                                    passagem.CodigoUnidade = 0;
                                    passagem.TipoEquipamento = "APP";
                                    passagem.CodigoEquipamento = 0;
                                    passagem.DescricaoEquipamento = "APP";
                                    passagem.Leitora = pAcionador.Descricao;
                                    passagem.Saida = pAcionador.Descricao;
                                    passagem.Tipo = "APP";
                                    passagem.Serial = pChaveUsuario;
                                    passagem.CodigoPessoa = 0;
                                    passagem.NomePessoa = "";
                                    passagem.CodigoImagem = 0;
                                    passagem.Observacao = "";
                                    passagem.InformacaoEvento = "ACIONADO PELO APP";
                                    passagem.DataHora = DateTime.Now;
                                    passagem.DataHoraGerou = DateTime.Now;
                                    db.PRO_Passagem.Add(passagem);
                                    db.SaveChanges();
                                }
                                catch (Exception e) { }

                                return JsonConvert.SerializeObject("COMANDO ENVIADO COM SUCESSO.");
                            }
                            else
                            {
                                return JsonConvert.SerializeObject("FALHA AO ENVIAR COMANDO");
                            }
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Works like the body-based Acionar, but first asks
        /// SCondController.ValidaDistanciaAcionamento whether the position passes for the client.
        /// Commas in pLat and pLong become dots, so "-23,5" and "-46,6" are sent as "-23.5,-46.6".
        /// It returns 200 on success and 400 for an empty body, a rejected position or any
        /// exception. It has no client-4308 rule and records no passage.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/{pLat}/{pLong}/")]
        public ActionResult AcionarNovo(string pToken, string pChaveUsuario, string pLat, string pLong, [FromBody] PRT_AcionadorDTO pAcionador)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    if (pToken == TokenSindico)
                    {
                        CarregaClienteApartamento(pChaveUsuario);
                        
                        // Regra de redundancia: só aciona se o usuário está dentro da área permitida do condomínio
                        if (new SCondController().ValidaDistanciaAcionamento(pToken, pLat.Replace(',', '.') + "," + pLong.Replace(',', '.'), 
                            this.CodigoCliente.ToString()))
                        {
                            if (pAcionador != null)
                            {
                                switch (pAcionador.Modelo)
                                {
                                    case "LINEAR":
                                        AcionarPlacaLinear(pAcionador, db);
                                        break;

                                    case "CONTROL ID":
                                        AcionarControlID(pAcionador, db);
                                        break;

                                    case "MODULO GUARITA":
                                        AcionarModuloGuarita(pAcionador, db);
                                        break;

                                    case "VIRDI":
                                        AcionarVirdi(pAcionador, db);
                                        break;

                                    case "REMOTE":

                                        AcionarRemote(pAcionador, db);
                                        break;

                                    case "PORTEIRO":

                                        AcionarPorteiro(pAcionador, db);
                                        break;

                                    case "UTECH - PORT.":

                                        AcionarPorteiro(pAcionador, db);
                                        break;

                                    case "INTEL - REMOTE":

                                        AcionarRemote(pAcionador, db);
                                        break;

                                    case "HIKFACIAL":

                                        AcionarHikVision(pAcionador, db);
                                        break;
                                }

                                // Cadastra eventos de logs para fins de auditoria
                                SalvarLog("APP", "", DateTime.Now, "", "#ACIONOU#APP ABERTURA PELO APP CLIENTE: " + CodigoCliente.ToString() + " APARTAMENTO: " + NumeroApartamento + " DA AREA " + pAcionador.Descricao + " (" + pAcionador.Modelo + ") ", "", "", "");

                                // Reached whenever the helper returns, and AcionarControlID
                                // returns normally even when its requests fail.
                                return Ok("COMANDO ENVIADO COM SUCESSO.");
                            }
                            else
                            {
                                return BadRequest("FALHA AO ENVIAR COMANDO");
                            }
                        }
                        else
                        {
                            return BadRequest("Fora da area do condominio");
                        }
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Fires an actuator by its code, and only when the token matches and the actuator belongs
        /// to the caller's client. Only this overload handles "INTEL - FACIAL". It has no
        /// client-4308 rule and records no passage.
        /// </summary>
        [HttpPost]
        [Route("{pToken}/{pChaveUsuario}/{pCodigoAcionador}/")]
        public string Acionar(string pToken, string pChaveUsuario, int pCodigoAcionador)
        {
            try
            {
                using (DataAccess.DataAccess db = new DataAccess.DataAccess())
                {
                    // This lookup runs before the token check, so it happens even for a rejected
                    // token.
                    PRT_AcionadorDTO objAcionador = db.PRT_Acionador.Where(w => w.Codigo == pCodigoAcionador).FirstOrDefault();

                    if (pToken == TokenSindico)
                    {
                        CarregaClienteApartamento(pChaveUsuario);

                        // A missing actuator and one that belongs to another client both give
                        // "FALHA AO ENVIAR COMANDO".
                        if (objAcionador != null && objAcionador.CodigoCliente == this.CodigoCliente)
                        {
                            switch (objAcionador.Modelo)
                            {
                                case "LINEAR":
                                    AcionarPlacaLinear(objAcionador, db);
                                    break;

                                case "CONTROL ID":
                                    AcionarControlID(objAcionador, db);
                                    break;

                                case "MODULO GUARITA":
                                    AcionarModuloGuarita(objAcionador, db);
                                    break;

                                case "VIRDI":
                                    AcionarVirdi(objAcionador, db);
                                    break;

                                case "REMOTE":

                                    AcionarRemote(objAcionador, db);
                                    break;

                                case "PORTEIRO":

                                    AcionarPorteiro(objAcionador, db);
                                    break;

                                case "UTECH - PORT.":

                                    AcionarPorteiro(objAcionador, db);
                                    break;

                                case "INTEL - REMOTE":

                                    AcionarRemote(objAcionador, db);
                                    break;

                                case "HIKFACIAL":

                                    AcionarHikVision(objAcionador, db);
                                    break;

                                case "INTEL - FACIAL":

                                    AcionarIntelbrasFacial(objAcionador, db);
                                    break;
                            }

                            // Cadastra eventos de logs para fins de auditoria
                            SalvarLog("APP", "", DateTime.Now, "", "#ACIONOU#APP ABERTURA PELO APP CLIENTE: " + CodigoCliente.ToString() + " APARTAMENTO: " + NumeroApartamento + " DA AREA " + objAcionador.Descricao + " (" + objAcionador.Modelo + ") ", "", "", "");

                            return JsonConvert.SerializeObject("COMANDO ENVIADO COM SUCESSO.");
                        }
                        else
                        {
                            return JsonConvert.SerializeObject("FALHA AO ENVIAR COMANDO");
                        }
                    }

                    return null;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Sends the relay command from LinearPlacaEthernet.cmdAcionamento to the PRO_Placa named
        /// by CodigoEquipamento. When AcionaViaUDP is set, the command is wrapped by
        /// CarregaMensagemUDP and sent over UDP; otherwise the raw bytes go over TCP. If no board
        /// is found, nothing is sent.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private void AcionarPlacaLinear(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            try
            {
                PRO_PlacaDTO objPlaca = pDb.PRO_Placa.Where(w => w.Codigo == pAcionador.CodigoEquipamento).FirstOrDefault();
                if (objPlaca != null)
                {
                    // Endereco and Rele are each lowered by one before the byte cast, so Endereco
                    // 1 and Rele 2 go in as 0 and 1; in the default unchecked context a value of 0
                    // wraps to 255.
                    byte[] buffer = Framework.UtilAcionamento.LinearPlacaEthernet.cmdAcionamento(0, (byte)(objPlaca.Endereco - 1), (byte)(pAcionador.Rele - 1));

                    if (objPlaca.AcionaViaUDP)
                    {
                        try
                        {
                            IPAddress LocalSrvAddr = null;
                            try
                            {
                                // Takes the first IPv4 address that HostIP resolves to; if the
                                // lookup throws, HostIP is parsed as a literal address instead.
                                LocalSrvAddr = Dns.GetHostAddresses(objPlaca.HostIP).Where(w => w.AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork)).FirstOrDefault();
                            }
                            catch { LocalSrvAddr = IPAddress.Parse(objPlaca.HostIP); }
                            using (Socket sock =
                                new Socket(AddressFamily.InterNetwork,
                                    SocketType.Dgram, ProtocolType.Udp))
                            {
                                // Connect on a datagram socket only sets the default destination,
                                // so Send needs no address and nothing is read back. Any error on
                                // this path is dropped.
                                sock.Connect(LocalSrvAddr, Convert.ToUInt16(objPlaca.PortaUDP));
                                byte[] mensagemUDP = CarregaMensagemUDP(objPlaca.PortaUDP, buffer);
                                sock.Send(mensagemUDP);
                                sock.Close();
                            }
                        }
                        catch { }
                    }
                    else
                    {
IPAddress TcpSrvAddr = null;
                            try
                            {
                                TcpSrvAddr = Dns.GetHostAddresses(objPlaca.HostIP).Where(w => w.AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork)).FirstOrDefault();
                            }
                            catch { TcpSrvAddr = IPAddress.Parse(objPlaca.HostIP); }
                        // The TCP path sends the command bytes unwrapped to PortaTCPDois, with
                        // send and receive timeouts of one second.
                        using (System.Net.Sockets.TcpClient TcpClt = new System.Net.Sockets.TcpClient())
                        {
                        TcpClt.ReceiveTimeout = 1000;
                        TcpClt.SendTimeout = 1000;
                        try
                        {
                            TcpClt.Connect(TcpSrvAddr, Convert.ToInt32(objPlaca.PortaTCPDois));
                            if (TcpClt.Connected)
                            {
TcpClt.Client.Send(buffer);
                                // The pauses of one second after sending and half a second after
                                // each close step hold the request for about two seconds.
                                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 1));
                                
                            }
                            TcpClt.Client.Shutdown(SocketShutdown.Both);
                            System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                            TcpClt.Client.Disconnect(true);
                            System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                        }
                        catch
                        {
                            // The catch repeats the close sequence; if the connection never
                            // opened, these calls can throw in turn, and that exception leaves
                            // through the outer catch.
                            TcpClt.Client.Shutdown(SocketShutdown.Both);
                            System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                            TcpClt.Client.Disconnect(true);
                            System.Threading.Thread.Sleep(new TimeSpan(0, 0, 0, 0, 500));
                        }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns the last IPv4 address in this host's DNS entry, because the loop keeps
        /// overwriting it. It returns null when there is none or the lookup throws.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        public string GetLocalIP()
        {
            string ipaddress = null;
            try{
            IPHostEntry host;
            host = Dns.GetHostEntry(Dns.GetHostName());

            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily.ToString() == "InterNetwork")
                {
                    ipaddress = ip.ToString();
                   
                }
            }
            return ipaddress;
            }
            catch
            {
                return ipaddress;
            }
        }

        /// <summary>
        /// Wraps a command in the UDP frame for the "LINEAR" board: a fixed three-byte header, this
        /// host's IPv4 address, pPortaUDP in big-endian order, four index bytes that carry counter,
        /// two fixed bytes, the ASCII text of auxMensagem and then the command bytes. Any failure
        /// returns null, and counter stays unchanged.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        public byte[] CarregaMensagemUDP(string pPortaUDP, byte[] pBuffer)
        {
            try
            {
                // This is a scratch buffer that is trimmed at the end; a frame longer than 1500
                // bytes makes the indexer throw, so the method returns null.
                byte[] auxBuffer = new byte[1500];
                int i, j;

                // If GetLocalIP returns null, Parse throws and the method returns null.
                IPAddress localAddress = IPAddress.Parse(GetLocalIP());

                byte[] destino = localAddress.GetAddressBytes();
                ushort portaPC = Convert.ToUInt16(pPortaUDP);
                byte auxCounter = 0;

                //Monta o padrão da mensagem

                string auxMensagem = "LINEAR-HCS(PC):";
                // identificador do Pacote UDP
                i = 0;
                auxBuffer[i++] = 0x55;//       1
                auxBuffer[i++] = 0x44;//       2
                auxBuffer[i++] = 0x50;//       3
                // IP (hex) - Server UDP
                auxBuffer[i++] = destino[0];//      4
                auxBuffer[i++] = destino[1];//      5
                auxBuffer[i++] = destino[2];//      6
                auxBuffer[i++] = destino[3];//      7
                // Porta (hex) - Server UDP
                auxBuffer[i++] = (byte)(portaPC >> 8);//        8
                // With the high byte first, port 2000 is written as 0x07, 0xD0. The four index
                // bytes that follow are auxCounter, which is always 0, around the low 16 bits of
                // counter, high byte first.
                auxBuffer[i++] = (byte)portaPC;//      9
                // Index1
                auxBuffer[i++] = auxCounter;//      10
                // Index2
                auxBuffer[i++] = (byte)(counter >> 8);//        11
                // Index3
                auxBuffer[i++] = (byte)counter;//        12
                // Index4
                auxBuffer[i++] = auxCounter;//      13

                // Pacote de Payload UDP tipo 2
                auxBuffer[i++] = 0x0d;//  14 - Tipo 2
                auxBuffer[i++] = 0x0a;//  15 - Tipo 2

                // auxMensagem has 15 characters and the header takes 15 bytes, so the command
                // starts at index 30.
                for (j = 0; j < auxMensagem.Length; j++)//LINEAR-HCS(PC)
                {
                    auxBuffer[i++] = Convert.ToByte(auxMensagem[j]);
                }
                // Tamanho do buffer do telegrama RS485 =>  TCP e UDP Header + Dados
                int tamMsg = pBuffer[3] * 256 + pBuffer[4] + 7 + 1;
                // The copy length is bytes 3 and 4 of the command, high then low, plus 8. With
                // pBuffer[3] = 0 and pBuffer[4] = 5, 13 bytes are copied and the frame is 43 bytes
                // long. A command shorter than that makes the copy throw and the method return
                // null.
                for (j = 0; j < tamMsg; j++)
                {
                    auxBuffer[i++] = pBuffer[j];
                }
                // redimensiona
                Array.Resize(ref auxBuffer, i);
                // counter advances only after a complete frame, so consecutive frames carry
                // consecutive index values.
                counter++;

                return auxBuffer;
            }
            catch { return null; }
        }

        /// <summary>
        /// Fires a door on the PRO_TerminalBiometrico named by CodigoEquipamento. It logs in
        /// through LoginControlID, then posts two execute_actions.fcgi requests with that session:
        /// a fixed "sec_box" action and a "door" action. Each request has its own catch, so the
        /// second still runs if the first fails. The outer catch ends any other failure silently.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        private void AcionarControlID(PRT_AcionadorDTO pAcionador, DataAccess.DataAccess pDb)
        {
            try
            {
                PRO_TerminalBiometricoDTO objTerminal = pDb.PRO_TerminalBiometrico.Where(w => w.Codigo == pAcionador.CodigoEquipamento).FirstOrDefault();
                if (objTerminal != null)
                {
                    // The session goes into the query string of both requests; when the login
                    // reply deserializes to null, an empty session is passed.
                    string strSessao = LoginControlID("http://" + objTerminal.HostIP + ":" + objTerminal.Porta + "/", objTerminal.Usuario, objTerminal.Senha);

                    #region Aciona auxiliar
                    try
                    {
client = new RestClient("http://" + objTerminal.HostIP + ":" + objTerminal.Porta + "/" + "execute_actions.fcgi?"
                            + "session=" + strSessao);

                        request = new RestRequest(Method.POST);
                        request.AddHeader("content-type", "application/json");
                        request.AddParameter("application/json", "{\n" +
                        "\t\n" +
                        "\t\"actions\": [ { \"action\": \"sec_box\", \"parameters\": \"id=65793, reason=3\" } ]\n" +
                        "\t\n" +
                        "}", ParameterType.RequestBody);
                        response = client.Execute(request);

                        String content = response.Content;
                    }
                    catch { }
                    #endregion

                    #region Aciona Automação
                    try
                    {
client = new RestClient("http://" + objTerminal.HostIP + ":" + objTerminal.Porta + "/" + "execute_actions.fcgi?"
                            + "session=" + strSessao);

                        request = new RestRequest(Method.POST);
                        request.AddHeader("content-type", "application/json");
                        // door takes the actuator's Rele unchanged, so Rele 1 sends door=1, while
                        // the board path subtracts one.
                        request.AddParameter("application/json", "{\n" +
                        "\t\n" +
                        "\t\"actions\": [ { \"action\": \"door\", \"parameters\": \"door=" + pAcionador.Rele.ToString() + "\" } ]\n" +
                        "\t\n" +
                        "}", ParameterType.RequestBody);
                        response = client.Execute(request);

                        String content = response.Content;
                    }
                    catch { }
                    #endregion
                }
            }
            catch { }
        }

        /// <summary>
        /// Posts the user and password as JSON to login.fcgi and returns the session field of the
        /// reply, or an empty string when the reply deserializes to null. login.fcgi is appended
        /// directly, so enderecoHTTP must end with a slash, as AcionarControlID supplies it. Errors
        /// are rethrown to AcionarControlID, whose outer catch absorbs them.
        /// </summary>
        [ApiExplorerSettings(IgnoreApi = true)]
        string LoginControlID(string enderecoHTTP, string usuarioLogin, string senhaLogin)
        {
            try
            {
client = new RestClient(enderecoHTTP + "login.fcgi");
                request = new RestRequest(Method.POST);
                request.AddHeader("content-type", "application/json");
                request.AddParameter("application/json",
                    JsonConvert.SerializeObject(new { login = usuarioLogin, password = senhaLogin }), ParameterType.RequestBody);
                response = client.Execute(request);

                Framework.UtilAcionamento.ControlIDTerminalBiometrico.Session SessionResponse = JsonConvert.DeserializeObject<Framework.UtilAcionamento.ControlIDTerminalBiometrico.Session>(response.Content);
                if (SessionResponse != null)
                {
                    return SessionResponse.session;
                }
                else
                {return "";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion

        #endregion
    }
}
