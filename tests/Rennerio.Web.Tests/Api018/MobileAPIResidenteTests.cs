/*
 * Exercises resident-app routes under /MobileAPI through the fixture's shared client. Each request
 * carries the fixture's API token in pTokenAPI and, where a resident is needed, that resident's
 * token in pTokenUser. Each test saves its own rows first, usually with a fresh random token, then
 * calls the route and checks the status and the rows read back through a new context. Most tests
 * pair an allowed call on the caller's own unit or client with one naming another unit's or
 * client's row, then check that the second is refused and the row is left as it was. The
 * door-phone test plays the device itself with an HttpListener on a free local port.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Xunit;

namespace Rennerio.Web.Tests.Api018
{
    /// <summary>
    /// The unit's key words of the resident app (MobileAPI/Unidade/PalavraChave), which only 018
    /// has, the resident's common-area bookings (User/MeusEventos), and the notice board's and vehicles' updates (Mural/,
    /// User/Veiculo/): the user is found by pTokenUser.
    /// </summary>
    [Collection("Api018")]
    public class MobileAPIResidenteTests
    {
        private readonly Api018Fixture mFixture;

        public MobileAPIResidenteTests(Api018Fixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>
        /// Always targets the key-words route. pCorpo is serialized as JSON only when given, so a
        /// GET goes without a body.
        /// </summary>
        private HttpResponseMessage Enviar(HttpMethod pMetodo, string pTokenUser, object pCorpo = null)
        {
            var mensagem = new HttpRequestMessage(pMetodo, "/MobileAPI/Unidade/PalavraChave");
            mensagem.Headers.Add("pTokenAPI", Api018Fixture.TokenMobileAPI);
            mensagem.Headers.Add("pTokenUser", pTokenUser);
            if (pCorpo != null)
                mensagem.Content = new StringContent(JsonConvert.SerializeObject(pCorpo), Encoding.UTF8, "application/json");
            return mFixture.Client.SendAsync(mensagem).Result;
        }

        [Fact]
        public void PostKeyWords_SavesThemOnTheResidentsUnit_AndGetReturnsThem()
        {
            string token = Guid.NewGuid().ToString("N");
            string numeroApartamento = "K" + new Random().Next(1000, 9999);
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // The unit and a user of that unit holding the token are stored; the route reaches
                // the unit through that user.
                db.PRT_Apartamento.Add(new PRT_ApartamentoDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = numeroApartamento });
                db.APT_Usuario.Add(new APT_UsuarioDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = numeroApartamento, Token = token, Nome = "Rita" });
                db.SaveChanges();
            }

            // The POST saves both fields. The GET with the same token must return them, under
            // camelCase names in the answer.
            var gravacao = Enviar(HttpMethod.Post, token, new { SenhaDeltaOmega = "0246", ContraSenhaDeltaOmega = "1357" });
            Assert.Equal(HttpStatusCode.OK, gravacao.StatusCode);

            var leitura = Enviar(HttpMethod.Get, token);
            var palavras = JObject.Parse(leitura.Content.ReadAsStringAsync().Result);
            Assert.Equal("0246", (string)palavras["senhaDeltaOmega"]);
            Assert.Equal("1357", (string)palavras["contraSenhaDeltaOmega"]);
        }

        [Fact]
        public void UnknownUserToken_IsAnsweredWithNoContent()
        {
            // A fresh token matches no user, and the answer is 204 rather than an error status.
            var resposta = Enviar(HttpMethod.Post, Guid.NewGuid().ToString("N"), new { SenhaDeltaOmega = "1", ContraSenhaDeltaOmega = "2" });

            Assert.Equal(HttpStatusCode.NoContent, resposta.StatusCode);
        }

        /// <summary>A resident's update of the own login (AtualizaLogin) saves the name, and keeps the unit and type the
        /// account has.</summary>
        [Fact]
        public void AtualizaLogin_SavesTheName_KeepsTheUnitAndType()
        {
            var morador = new APT_UsuarioDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "501", Token = Guid.NewGuid().ToString("N"), Nome = "Rui", Tipo = "COMUM" };
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.APT_Usuario.Add(morador);
                db.SaveChanges();
            }
            // The saved DTO now has its Codigo. Name, unit and type are all changed on it before
            // it is sent whole, so the check shows which of them the route takes over.
            morador.Nome = "Rosa";
            morador.NumeroApartamento = "502";
            morador.Tipo = "SINDICO";
            // This call carries no pTokenUser header, only the API token.
            var mensagem = new HttpRequestMessage(HttpMethod.Post, "/MobileAPI/AtualizaLogin/");
            mensagem.Headers.Add("pTokenAPI", Api018Fixture.TokenMobileAPI);
            mensagem.Content = new StringContent(JsonConvert.SerializeObject(morador), Encoding.UTF8, "application/json");

            Assert.Equal(HttpStatusCode.OK, mFixture.Client.SendAsync(mensagem).Result.StatusCode);
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                var gravado = db.APT_Usuario.Single(u => u.Codigo == morador.Codigo);
                // The new name with the old unit 501 and type COMUM: the sent unit 502 and type
                // SINDICO are dropped.
                Assert.Equal(("Rosa", "501", "COMUM"), (gravado.Nome, gravado.NumeroApartamento, gravado.Tipo));
            }
        }

        /// <summary>A camera by its code (CameraRTSP) is one of the user's client, as the user's list (User/Cameras) holds;
        /// another client's camera is answered as an unknown code.</summary>
        [Fact]
        public void CameraPorCodigo_ReturnsOnlyACameraOfTheUsersClient()
        {
            var morador = new APT_UsuarioDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "503", Token = Guid.NewGuid().ToString("N"), Nome = "Ana" };
            var nossa = new PRT_CameraRTSPDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "Portaria", EnderecoRTSP = "rtsp://10.0.0.1/1" };
            // Same description, another client: only the client code tells the two cameras apart.
            var outra = new PRT_CameraRTSPDTO { CodigoCliente = mFixture.CodigoCliente + 1, Descricao = "Portaria", EnderecoRTSP = "rtsp://10.0.0.2/1" };
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.APT_Usuario.Add(morador);
                db.PRT_CameraRTSP.AddRange(nossa, outra);
                db.SaveChanges();
            }
            // Asks for one camera by code as the resident and returns only the status.
            HttpStatusCode Camera(int pCodigo)
            {
                var mensagem = new HttpRequestMessage(HttpMethod.Get, "/MobileAPI/CameraRTSP/" + pCodigo);
                mensagem.Headers.Add("pTokenAPI", Api018Fixture.TokenMobileAPI);
                mensagem.Headers.Add("pTokenUser", morador.Token);
                return mFixture.Client.SendAsync(mensagem).Result.StatusCode;
            }

            Assert.Equal(HttpStatusCode.OK, Camera(nossa.Codigo));
            // Another client's camera gets 204, the same answer as a code that does not exist.
            Assert.Equal(HttpStatusCode.NoContent, Camera(outra.Codigo));
        }

        /// <summary>An image by its code (User/ObjectImage) is answered to a user of the app, as User/FileImage is;
        /// without the user's token it is refused.</summary>
        [Fact]
        public void ImagemPorCodigo_IsAnsweredOnlyToAUserOfTheApp()
        {
            var morador = new APT_UsuarioDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "504", Token = Guid.NewGuid().ToString("N"), Nome = "Ana" };
            var imagem = new PRT_ImagemDTO { CodigoCliente = mFixture.CodigoCliente, Imagem = new byte[] { 1 } };
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.APT_Usuario.Add(morador);
                db.PRT_Imagem.Add(imagem);
                db.SaveChanges();
            }
            // params lets the call send one pTokenUser header per argument, or none at all.
            HttpStatusCode Imagem(params string[] pTokenUser)
            {
                var mensagem = new HttpRequestMessage(HttpMethod.Get, "/MobileAPI/User/ObjectImage/" + imagem.Codigo + "/");
                mensagem.Headers.Add("pTokenAPI", Api018Fixture.TokenMobileAPI);
                foreach (var token in pTokenUser)
                    mensagem.Headers.Add("pTokenUser", token);
                return mFixture.Client.SendAsync(mensagem).Result.StatusCode;
            }

            Assert.Equal(HttpStatusCode.OK, Imagem(morador.Token));
            // A request without any pTokenUser header is answered 400.
            Assert.Equal(HttpStatusCode.BadRequest, Imagem());
        }

        /// <summary>
        /// Books area pCodigoArea on one fixed day. pInicio and pFim are HH:mm strings, turned into
        /// full timestamps of that day by appending seconds.
        /// </summary>
        private HttpStatusCode Reservar(string pTokenUser, int pCodigoArea, string pInicio, string pFim)
        {
            var mensagem = new HttpRequestMessage(HttpMethod.Post, "/MobileAPI/User/MeusEventos/");
            mensagem.Headers.Add("pTokenAPI", Api018Fixture.TokenMobileAPI);
            mensagem.Headers.Add("pTokenUser", pTokenUser);
            mensagem.Content = new StringContent(JsonConvert.SerializeObject(new { CodigoArea = pCodigoArea, DataReserva = "2026-12-26T00:00:00", HoraInicial = "2026-12-26T" + pInicio + ":00", HoraFinal = "2026-12-26T" + pFim + ":00" }), Encoding.UTF8, "application/json");
            return mFixture.Client.SendAsync(mensagem).Result.StatusCode;
        }

        /// <summary>A common area's booking (User/MeusEventos) clashes with one that starts before it ends and ends after it
        /// starts: the same slot and an enclosing slot are refused and not stored, a back-to-back booking is stored.</summary>
        [Fact]
        public void MeusEventos_RefusesTheSameOrAnEnclosingSlotOfTheArea_AndTakesTheNextSlot()
        {
            string token = Guid.NewGuid().ToString("N");
            // A random area code; no area row is stored, and the bookings only name the code.
            int area = new Random().Next(1000, 9999);
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.APT_Usuario.Add(new APT_UsuarioDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "402", Token = token, Nome = "Rui" });
                db.SaveChanges();
            }

            // Trace of the clash rule, where a new start before the stored end and a new end after
            // the stored start means a clash. 14:00-18:00 is stored. The same slot clashes (14 <
            // 18, 18 > 14). 13:00-19:00 clashes (13 < 18, 19 > 14). 18:00-20:00 does not, because
            // 18 < 18 is false.
            Assert.Equal(HttpStatusCode.OK, Reservar(token, area, "14:00", "18:00"));
            Assert.Equal(HttpStatusCode.BadRequest, Reservar(token, area, "14:00", "18:00"));
            Assert.Equal(HttpStatusCode.BadRequest, Reservar(token, area, "13:00", "19:00"));
            Assert.Equal(HttpStatusCode.OK, Reservar(token, area, "18:00", "20:00"));
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // Only the two accepted bookings were stored for the area.
                Assert.Equal(2, db.APT_ReservaAreaComum.Count(r => r.CodigoArea == area));
            }
        }

        /// <summary>The resident's opening (Open/Acionador) of an Intelbras door phone, whose trigger the desktop stores as
        /// "INTEL - PORT.", sends the door phone its unlock, as 018's WebAPI/Open/Acionador and 014's route do.</summary>
        [Fact]
        public void OpenAcionador_TheDesktopsIntelbrasDoorPhone_SendsItsUnlock()
        {
            // Binding a listener to port 0 lets the system pick a free port. The port is read and
            // the listener stopped so the fake door phone can take it.
            var livre = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            var morador = new APT_UsuarioDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "12", Nome = "P", Token = Guid.NewGuid().ToString("N") };
            var acionador = new PRT_AcionadorDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "PORTA HALL", Modelo = "INTEL - PORT.", Rele = 1, HabilitaApp = true };
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // The door phone is on loopback at that port, and its SenhaAbertura 1234 is what
                // the unlock request must carry.
                var porteiro = new PRO_Int_PorteiroDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "Porteiro hall", HostIP = "127.0.0.1", Porta = porta.ToString(), Usuario = "admin", Senha = "admin", SenhaAbertura = "1234", Modelo = "TVIP 300" };
                db.APT_Usuario.Add(morador);
                db.PRO_Int_Porteiro.Add(porteiro);
                db.SaveChanges();
                // The trigger needs the door phone's Codigo, so the door phone is saved first.
                acionador.CodigoEquipamento = porteiro.Codigo;
                db.PRT_Acionador.Add(acionador);
                db.SaveChanges();
            }
            using (var aparelho = new HttpListener())
            {
                aparelho.Prefixes.Add("http://127.0.0.1:" + porta + "/");
                aparelho.Start();
                // The wait for the API's request starts before the call is sent, so the request
                // cannot be missed.
                var pedido = aparelho.GetContextAsync();
                var mensagem = new HttpRequestMessage(HttpMethod.Get, "/MobileAPI/Open/Acionador/" + acionador.Codigo + "/");
                mensagem.Headers.Add("pTokenAPI", Api018Fixture.TokenMobileAPI);
                mensagem.Headers.Add("pTokenUser", morador.Token);

                // Sent on another task because the API's answer waits for the door phone's reply,
                // which is given only after the request is checked below.
                var resposta = System.Threading.Tasks.Task.Run(() => mFixture.Client.SendAsync(mensagem).Result);

                Assert.True(pedido.Wait(TimeSpan.FromSeconds(10)));
                // The unlock goes to this path with the door phone's SenhaAbertura as the code
                // parameter.
                Assert.Equal("/cgi-bin/ConfigManApp.com?key=F_LOCK&code=1234", pedido.Result.Request.RawUrl);
                // Closing the reply lets the API's outgoing call finish, so the API can answer the
                // resident.
                pedido.Result.Response.Close();
                Assert.Equal(HttpStatusCode.OK, resposta.Result.StatusCode);
            }
        }

        /// <summary>
        /// A generic POST under /MobileAPI/ with both tokens and a JSON body, returning only the
        /// status.
        /// </summary>
        private HttpStatusCode Gravar(string pRota, string pTokenUser, object pCorpo)
        {
            var mensagem = new HttpRequestMessage(HttpMethod.Post, "/MobileAPI/" + pRota);
            mensagem.Headers.Add("pTokenAPI", Api018Fixture.TokenMobileAPI);
            mensagem.Headers.Add("pTokenUser", pTokenUser);
            mensagem.Content = new StringContent(JsonConvert.SerializeObject(pCorpo), Encoding.UTF8, "application/json");
            return mFixture.Client.SendAsync(mensagem).Result.StatusCode;
        }

        /// <summary>A notice posted to the board (Mural/) with the code of its own client's notice changes that notice; with
        /// the code of another client's notice it is refused, and that notice keeps its client and text.</summary>
        [Fact]
        public void Mural_UpdatesTheClientsOwnNotice_AndLeavesAnotherClientsNotice()
        {
            string token = Guid.NewGuid().ToString("N");
            var proprio = new APT_MuralDTO { CodigoCliente = mFixture.CodigoCliente, Titulo = "Piscina", Mensagem = "Fechada", DataHora = DateTime.Now };
            var outro = new APT_MuralDTO { CodigoCliente = mFixture.CodigoCliente + 1, Titulo = "Assembleia", Mensagem = "Dia 20", DataHora = DateTime.Now };
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                // The caller is of type SINDICO in the fixture's client.
                db.APT_Usuario.Add(new APT_UsuarioDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "501", Token = token, Nome = "Sara", Tipo = "SINDICO" });
                db.APT_Mural.Add(proprio);
                db.APT_Mural.Add(outro);
                db.SaveChanges();
            }

            Assert.Equal(HttpStatusCode.OK, Gravar("Mural/", token, new { CodigoMural = proprio.Codigo, Titulo = "Piscina", Mensagem = "Aberta" }));
            // Any status other than OK counts as refusal for the other client's notice.
            Assert.NotEqual(HttpStatusCode.OK, Gravar("Mural/", token, new { CodigoMural = outro.Codigo, Titulo = "Piscina", Mensagem = "Aberta" }));

            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                Assert.Equal("Aberta", db.APT_Mural.Single(m => m.Codigo == proprio.Codigo).Mensagem);
                var lido = db.APT_Mural.Single(m => m.Codigo == outro.Codigo);
                // The other notice keeps its client and its text after the refused post.
                Assert.Equal(mFixture.CodigoCliente + 1, lido.CodigoCliente);
                Assert.Equal("Dia 20", lido.Mensagem);
            }
        }

        /// <summary>A resident's vehicle update (User/Veiculo/) changes a vehicle of the resident's unit; one carrying the
        /// code of another unit's vehicle is refused, and that vehicle keeps its unit and plate.</summary>
        [Fact]
        public void Veiculo_UpdatesTheUnitsOwnVehicle_AndLeavesAnotherUnitsVehicle()
        {
            string token = Guid.NewGuid().ToString("N");
            // Both vehicles are in the fixture's client and differ only by unit; the caller
            // belongs to unit 601.
            var proprio = new PRT_VeiculoDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "601", Placa = "ABC1D23", Modelo = "Gol" };
            var vizinho = new PRT_VeiculoDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "602", Placa = "XYZ9K87", Modelo = "Uno" };
            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                db.APT_Usuario.Add(new APT_UsuarioDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "601", Token = token, Nome = "Ivo" });
                db.PRT_Veiculo.Add(proprio);
                db.PRT_Veiculo.Add(vizinho);
                db.SaveChanges();
            }

            Assert.Equal(HttpStatusCode.OK, Gravar("User/Veiculo/", token, new { CodigoVeiculo = proprio.Codigo, Placa = "ABC1D23", Modelo = "Polo" }));
            // The refused body names the neighbour's vehicle with the caller's plate, so an update
            // that got through would show as a changed plate or unit.
            Assert.NotEqual(HttpStatusCode.OK, Gravar("User/Veiculo/", token, new { CodigoVeiculo = vizinho.Codigo, Placa = "ABC1D23", Modelo = "Polo" }));

            using (var db = new Rennerio.Web.API.DataAccess.DataAccess())
            {
                Assert.Equal("Polo", db.PRT_Veiculo.Single(v => v.Codigo == proprio.Codigo).Modelo);
                var lido = db.PRT_Veiculo.Single(v => v.Codigo == vizinho.Codigo);
                Assert.Equal("602", lido.NumeroApartamento);
                Assert.Equal("XYZ9K87", lido.Placa);
            }
        }
    }
}
