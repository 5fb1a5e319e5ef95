using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Banco = Rennerio.API.DataAccess.DataAccess;
using Rennerio.Classes;
using SkiaSharp;
using Xunit;

namespace Rennerio.Web.Tests.Api014
{
    /// <summary>
    /// The resident app (MobileAPI): login by user and password gives the user's token, and the token
    /// then answers with the data of the user's unit.
    /// </summary>
    [Collection("Api014")]
    public class MobileAPITests
    {
        private readonly Api014Fixture mFixture;

        public MobileAPITests(Api014Fixture pFixture)
        {
            mFixture = pFixture;
        }

        private HttpResponseMessage Get(string pRota, params (string Nome, string Valor)[] pCabecalhos)
        {
            var mensagem = new HttpRequestMessage(HttpMethod.Get, pRota);
            foreach (var cabecalho in pCabecalhos)
                mensagem.Headers.Add(cabecalho.Nome, cabecalho.Valor);
            return mFixture.Client.SendAsync(mensagem).Result;
        }

        private string NovoMorador(string pUnidade, string pSenha)
        {
            string usuario = "morador" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var db = new Banco())
            {
                db.APT_Usuario.Add(new APT_UsuarioDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = pUnidade, NomeUsuario = usuario, SenhaUsuario = pSenha, Nome = "Marta", Bloqueado = false });
                db.SaveChanges();
            }
            return usuario;
        }

        [Fact]
        public void Login_GivesTheToken_ThatReturnsOnlyTheVehiclesOfTheUsersUnit()
        {
            string usuario = NovoMorador("101", "s3nha");
            using (var db = new Banco())
            {
                db.PRT_Veiculo.Add(new PRT_VeiculoDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "101", Placa = "ABC1D23", Modelo = "Gol" });
                db.PRT_Veiculo.Add(new PRT_VeiculoDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "102", Placa = "XYZ9K87", Modelo = "Uno" });
                db.SaveChanges();
            }

            var login = Get("/MobileAPI/Login/", ("pTokenAPI", Api014Fixture.TokenMobileAPI), ("pUsuario", usuario), ("pSenha", "s3nha"));
            Assert.Equal(HttpStatusCode.OK, login.StatusCode);
            string token = (string)JObject.Parse(login.Content.ReadAsStringAsync().Result)["token"];
            Assert.False(string.IsNullOrEmpty(token));

            var veiculos = JArray.Parse(Get("/MobileAPI/User/Veiculo/", ("pTokenAPI", Api014Fixture.TokenMobileAPI), ("pTokenUser", token)).Content.ReadAsStringAsync().Result);
            Assert.Single(veiculos);
            Assert.Equal("ABC1D23", (string)veiculos[0]["placa"]);
        }

        [Fact]
        public void Login_WithAWrongPassword_IsRefused()
        {
            string usuario = NovoMorador("103", "certa");

            var login = Get("/MobileAPI/Login/", ("pTokenAPI", Api014Fixture.TokenMobileAPI), ("pUsuario", usuario), ("pSenha", "errada"));

            Assert.Equal(HttpStatusCode.BadRequest, login.StatusCode);
        }

        [Fact]
        public void Login_WithAWrongApiToken_IsUnauthorized()
        {
            string usuario = NovoMorador("104", "s3nha");

            var login = Get("/MobileAPI/Login/", ("pTokenAPI", "OUTRO_TOKEN"), ("pUsuario", usuario), ("pSenha", "s3nha"));

            Assert.Equal(HttpStatusCode.Unauthorized, login.StatusCode);
        }

        /// <summary>The unit's devices (User/Dispositivos) are refused to a wrong API token, as the other routes are,
        /// even with the resident's own token.</summary>
        [Fact]
        public void UserDispositivos_WithAWrongApiToken_IsUnauthorized()
        {
            var morador = NovoMoradorComToken("106");
            using (var db = new Banco())
            {
                db.PRT_Dispositivo.Add(new PRT_DispositivoDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "106" });
                db.SaveChanges();
            }

            var dispositivos = Get("/MobileAPI/User/Dispositivos/", ("pTokenAPI", "OUTRO_TOKEN"), ("pTokenUser", morador.Token));

            Assert.Equal(HttpStatusCode.Unauthorized, dispositivos.StatusCode);
        }

        /// <summary>The sindico deletes a user of any unit of the client (Sindico/Usuario); a resident deletes a user of
        /// the own unit (User/Usuario), and the sindico's route refuses a resident.</summary>
        [Fact]
        public void DeleteUsuario_SindicoAnyUnit_ResidentOwnUnit()
        {
            var usuarios = new APT_UsuarioDTO[4];
            using (var db = new Banco())
            {
                string[] unidades = { "ADM", "201", "201", "202" };
                for (int i = 0; i < usuarios.Length; i++)
                {
                    usuarios[i] = new APT_UsuarioDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = unidades[i], NomeUsuario = "u" + Guid.NewGuid().ToString("N").Substring(0, 10), Nome = "U", Tipo = i == 0 ? "SINDICO" : "COMUM", Token = Guid.NewGuid().ToString("N") };
                    db.APT_Usuario.Add(usuarios[i]);
                }
                db.SaveChanges();
            }
            HttpResponseMessage Excluir(string pRota, APT_UsuarioDTO pQuem, APT_UsuarioDTO pAlvo)
            {
                var mensagem = new HttpRequestMessage(HttpMethod.Delete, "/MobileAPI/" + pRota + "/Usuario/" + pAlvo.Codigo + "/");
                mensagem.Headers.Add("pTokenAPI", Api014Fixture.TokenMobileAPI);
                mensagem.Headers.Add("pTokenUser", pQuem.Token);
                return mFixture.Client.SendAsync(mensagem).Result;
            }

            Assert.Equal(HttpStatusCode.Unauthorized, Excluir("Sindico", usuarios[1], usuarios[2]).StatusCode);
            Assert.Equal(HttpStatusCode.OK, Excluir("User", usuarios[1], usuarios[2]).StatusCode);
            Assert.Equal(HttpStatusCode.OK, Excluir("Sindico", usuarios[0], usuarios[3]).StatusCode);

            using (var db = new Banco())
            {
                Assert.False(db.APT_Usuario.Any(u => u.Codigo == usuarios[2].Codigo || u.Codigo == usuarios[3].Codigo));
            }
        }

        /// <summary>A resident deletes a user of the own unit (User/Usuario), but not the unit's sindico, as a resident
        /// may not alter a sindico (User/RegistrarUsuario); the sindico stays.</summary>
        [Fact]
        public void DeleteUsuario_AResidentLeavesTheSindicoOfTheOwnUnit()
        {
            var morador = NovoMoradorComToken("602");
            var sindico = new APT_UsuarioDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "602", NomeUsuario = "s" + Guid.NewGuid().ToString("N").Substring(0, 10), Nome = "S", Tipo = "SINDICO", Token = Guid.NewGuid().ToString("N") };
            using (var db = new Banco())
            {
                db.APT_Usuario.Add(sindico);
                db.SaveChanges();
            }
            var mensagem = new HttpRequestMessage(HttpMethod.Delete, "/MobileAPI/User/Usuario/" + sindico.Codigo + "/");
            mensagem.Headers.Add("pTokenAPI", Api014Fixture.TokenMobileAPI);
            mensagem.Headers.Add("pTokenUser", morador.Token);

            Assert.Equal(HttpStatusCode.Unauthorized, mFixture.Client.SendAsync(mensagem).Result.StatusCode);
            using (var db = new Banco())
            {
                Assert.True(db.APT_Usuario.Any(u => u.Codigo == sindico.Codigo));
            }
        }

        /// <summary>A camera by its code (User/RetornaCameraPorID, CameraRTSP) is one of the user's client, as the user's
        /// list (User/Cameras) holds; another client's camera is answered as an unknown code.</summary>
        [Fact]
        public void CameraPorCodigo_ReturnsOnlyACameraOfTheUsersClient()
        {
            var morador = NovoMoradorComToken("603");
            var nossa = new PRT_CameraRTSPDTO { CodigoCliente = mFixture.CodigoCliente, Descricao = "Portaria", EnderecoRTSP = "rtsp://10.0.0.1/1" };
            var outra = new PRT_CameraRTSPDTO { CodigoCliente = mFixture.CodigoCliente + 53, Descricao = "Portaria", EnderecoRTSP = "rtsp://10.0.0.2/1" };
            using (var db = new Banco())
            {
                db.PRT_CameraRTSP.AddRange(nossa, outra);
                db.SaveChanges();
            }
            (string, string)[] cabecalhos = { ("pTokenAPI", Api014Fixture.TokenMobileAPI), ("pTokenUser", morador.Token) };

            Assert.Equal(HttpStatusCode.OK, Get("/MobileAPI/User/RetornaCameraPorID/" + nossa.Codigo + "/", cabecalhos).StatusCode);
            Assert.Equal(HttpStatusCode.OK, Get("/MobileAPI/CameraRTSP/" + nossa.Codigo, cabecalhos).StatusCode);
            Assert.Equal(HttpStatusCode.BadRequest, Get("/MobileAPI/User/RetornaCameraPorID/" + outra.Codigo + "/", cabecalhos).StatusCode);
            Assert.Equal(HttpStatusCode.NoContent, Get("/MobileAPI/CameraRTSP/" + outra.Codigo, cabecalhos).StatusCode);
        }

        /// <summary>An image by its code (User/ObjectImage, FileThumbImage, BaseThumbImage) is answered to a user of the
        /// app, as User/FileImage is; without the user's token it is refused. A third party's photo
        /// (User/RetornaImgBase64Terceiro) is answered to the app's token, as its sibling routes are.</summary>
        [Fact]
        public void ImagemPorCodigo_IsAnsweredOnlyToAUserOfTheApp()
        {
            var morador = NovoMoradorComToken("604");
            var imagem = new PRT_ImagemDTO { CodigoCliente = mFixture.CodigoCliente };
            using (var bitmap = new SKBitmap(20, 20))
                imagem.Imagem = SKImage.FromBitmap(bitmap).Encode(SKEncodedImageFormat.Jpeg, 90).ToArray();
            using (var db = new Banco())
            {
                db.PRT_Imagem.Add(imagem);
                db.SaveChanges();
            }
            var terceiro = new PRT_TerceiroDTO { Nome = "Terceiro", CodigoImagem = imagem.Codigo };
            using (var db = new Banco())
            {
                db.PRT_Terceiro.Add(terceiro);
                db.SaveChanges();
            }
            string objeto = "/MobileAPI/User/ObjectImage/" + imagem.Codigo + "/", miniatura = "/" + imagem.Codigo + "/?TA=" + Api014Fixture.TokenMobileAPI;

            Assert.Equal(HttpStatusCode.OK, Get(objeto, ("pTokenAPI", Api014Fixture.TokenMobileAPI), ("pTokenUser", morador.Token)).StatusCode);
            Assert.Equal(HttpStatusCode.OK, Get("/MobileAPI/User/FileThumbImage" + miniatura + "&TU=" + morador.Token).StatusCode);
            Assert.Equal(HttpStatusCode.BadRequest, Get(objeto, ("pTokenAPI", Api014Fixture.TokenMobileAPI)).StatusCode);
            Assert.Equal(HttpStatusCode.BadRequest, Get("/MobileAPI/User/FileThumbImage" + miniatura).StatusCode);
            Assert.Equal(HttpStatusCode.BadRequest, Get("/MobileAPI/User/BaseThumbImage" + miniatura).StatusCode);
            string foto = "/MobileAPI/User/RetornaImgBase64Terceiro/" + terceiro.CodigoTerceiro + "/";
            Assert.Equal(HttpStatusCode.OK, Get(foto, ("pTokenAPI", Api014Fixture.TokenMobileAPI)).StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, Get(foto).StatusCode);
        }

        /// <summary>A resident's update of the own login (AtualizaLogin) saves the name, and keeps the unit and type the
        /// account has.</summary>
        [Fact]
        public void AtualizaLogin_SavesTheName_KeepsTheUnitAndType()
        {
            var morador = NovoMoradorComToken("501");
            morador.Nome = "Rosa";
            morador.NumeroApartamento = "502";
            morador.Tipo = "SINDICO";
            var mensagem = new HttpRequestMessage(HttpMethod.Post, "/MobileAPI/AtualizaLogin/");
            mensagem.Headers.Add("pTokenAPI", Api014Fixture.TokenMobileAPI);
            mensagem.Content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(morador), System.Text.Encoding.UTF8, "application/json");

            Assert.Equal(HttpStatusCode.OK, mFixture.Client.SendAsync(mensagem).Result.StatusCode);
            using (var db = new Banco())
            {
                var gravado = db.APT_Usuario.Single(u => u.Codigo == morador.Codigo);
                Assert.Equal(("Rosa", "501", "COMUM"), (gravado.Nome, gravado.NumeroApartamento, gravado.Tipo));
            }
        }

        /// <summary>A resident saves a new user of the own unit (User/RegistrarUsuario), but not a user of another unit
        /// sent with the resident's unit in the body: that is refused and the user keeps the unit.</summary>
        [Fact]
        public void RegistrarUsuario_NewUserOfTheOwnUnit_NotAUserOfAnotherUnit()
        {
            var morador = NovoMoradorComToken("503");
            var vizinho = NovoMoradorComToken("504");
            HttpStatusCode Registrar(int pCodigo, string pNomeUsuario)
            {
                var mensagem = new HttpRequestMessage(HttpMethod.Post, "/MobileAPI/User/RegistrarUsuario/");
                mensagem.Headers.Add("pTokenAPI", Api014Fixture.TokenMobileAPI);
                mensagem.Headers.Add("pTokenUser", morador.Token);
                mensagem.Content = new StringContent("{\"codigoUsuario\":" + pCodigo + ",\"nomeCompleto\":\"Lia\",\"nomeUsuario\":\"" + pNomeUsuario + "\",\"numeroApartamento\":\"503\",\"tipo\":\"COMUM\"}", System.Text.Encoding.UTF8, "application/json");
                return mFixture.Client.SendAsync(mensagem).Result.StatusCode;
            }

            Assert.Equal(HttpStatusCode.OK, Registrar(0, "l" + Guid.NewGuid().ToString("N").Substring(0, 10)));
            Assert.Equal(HttpStatusCode.Unauthorized, Registrar(vizinho.Codigo, vizinho.NomeUsuario));
            using (var db = new Banco())
            {
                Assert.Equal("504", db.APT_Usuario.Single(u => u.Codigo == vizinho.Codigo).NumeroApartamento);
            }
        }

        private APT_UsuarioDTO NovoMoradorComToken(string pUnidade)
        {
            var morador = new APT_UsuarioDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = pUnidade, NomeUsuario = "r" + Guid.NewGuid().ToString("N").Substring(0, 10), Nome = "R", Tipo = "COMUM", Token = Guid.NewGuid().ToString("N") };
            using (var db = new Banco())
            {
                db.APT_Usuario.Add(morador);
                db.SaveChanges();
            }
            return morador;
        }

        private HttpStatusCode Reservar(string pTokenUser, int pCodigoArea, string pInicio, string pFim)
        {
            var mensagem = new HttpRequestMessage(HttpMethod.Post, "/MobileAPI/User/MeusEventos/");
            mensagem.Headers.Add("pTokenAPI", Api014Fixture.TokenMobileAPI);
            mensagem.Headers.Add("pTokenUser", pTokenUser);
            mensagem.Content = new StringContent("{\"codigoArea\":" + pCodigoArea + ",\"descricaoArea\":\"Minha Unidade\",\"dataReserva\":\"2026-12-26T00:00:00\",\"horaInicial\":\"2026-12-26T" + pInicio + ":00\",\"horaFinal\":\"2026-12-26T" + pFim + ":00\",\"observacao\":\"Aniversário\"}", System.Text.Encoding.UTF8, "application/json");
            return mFixture.Client.SendAsync(mensagem).Result.StatusCode;
        }

        /// <summary>A reservation the resident makes (POST User/MeusEventos) is stored in the resident's client and unit,
        /// as the older app's CadastrarOuAtualizarReserva stores it, so the resident's list (GET User/MeusEventos) shows it.</summary>
        [Fact]
        public void MeusEventos_StoresTheReservationInTheResidentsUnit()
        {
            var morador = NovoMoradorComToken("401");
            Assert.Equal(HttpStatusCode.OK, Reservar(morador.Token, 0, "14:00", "18:00"));

            var lista = Get("/MobileAPI/User/MeusEventos/", ("pTokenAPI", Api014Fixture.TokenMobileAPI), ("pTokenUser", morador.Token), ("pDataHoraInicial", "2026-12-20 00:00:00"), ("pDataHoraFinal", "2026-12-31 00:00:00"));

            Assert.Equal(HttpStatusCode.OK, lista.StatusCode);
            Assert.Equal("Aniversário", (string)JArray.Parse(lista.Content.ReadAsStringAsync().Result).Single()["observacao"]);
        }

        /// <summary>A common area's booking clashes with one that starts before it ends and ends after it starts: the same
        /// slot and an enclosing slot are refused and not stored, a back-to-back booking is stored.</summary>
        [Fact]
        public void MeusEventos_RefusesTheSameOrAnEnclosingSlotOfTheArea_AndTakesTheNextSlot()
        {
            int area = new Random().Next(1000, 9999);
            Assert.Equal(HttpStatusCode.OK, Reservar(NovoMoradorComToken("402").Token, area, "14:00", "18:00"));
            string outro = NovoMoradorComToken("403").Token;

            Assert.Equal(HttpStatusCode.BadRequest, Reservar(outro, area, "14:00", "18:00"));
            Assert.Equal(HttpStatusCode.BadRequest, Reservar(outro, area, "13:00", "19:00"));
            Assert.Equal(HttpStatusCode.OK, Reservar(outro, area, "18:00", "20:00"));
            using (var db = new Banco())
            {
                Assert.Equal(2, db.APT_ReservaAreaComum.Count(r => r.CodigoArea == area));
            }
        }

        /// <summary>The resident's opening (Open/Acionador) of an Intelbras door phone, whose trigger the desktop stores as
        /// "INTEL - PORT.", sends the door phone its unlock, as the desk's WebAPI/Open/Acionador does.</summary>
        [Fact]
        public void OpenAcionador_TheDesktopsIntelbrasDoorPhone_SendsItsUnlock()
        {
            int cliente = mFixture.CodigoCliente + 51;
            var morador = new APT_UsuarioDTO { CodigoCliente = cliente, NumeroApartamento = "12", NomeUsuario = "p" + Guid.NewGuid().ToString("N").Substring(0, 10), Nome = "P", Tipo = "COMUM", Token = Guid.NewGuid().ToString("N") };
            var acionador = AcionadorIntelbras(cliente, "PORTA HALL", "1234", db => db.APT_Usuario.Add(morador), out int porta);

            AssertDestrava(porta, "1234", () => Get("/MobileAPI/Open/Acionador/" + acionador.Codigo + "/", ("pTokenAPI", Api014Fixture.TokenMobileAPI), ("pTokenUser", morador.Token)));
        }

        /// <summary>Stores a client with an Intelbras door phone (a stand-in port on 127.0.0.1, opening code pSenha) and its
        /// trigger, as the desktop stores them ("INTEL - PORT."), with what pMais adds in the same save.</summary>
        private static PRT_AcionadorDTO AcionadorIntelbras(int pCliente, string pDescricao, string pSenha, Action<Banco> pMais, out int pPorta)
        {
            var livre = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            pPorta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            var acionador = new PRT_AcionadorDTO { CodigoCliente = pCliente, Descricao = pDescricao, Modelo = "INTEL - PORT.", Rele = 1, HabilitaApp = true };
            using (var db = new Banco())
            {
                var porteiro = new PRO_Int_PorteiroDTO { CodigoCliente = pCliente, Descricao = "Porteiro " + pDescricao, HostIP = "127.0.0.1", Porta = pPorta.ToString(), Usuario = "admin", Senha = "admin", SenhaAbertura = pSenha, Modelo = "TVIP 300" };
                db.PRT_Cliente.Add(new PRT_ClienteDTO { Codigo = pCliente, RazaoSocial = "Cond. " + pDescricao, NomeFantasia = pDescricao });
                db.PRO_Int_Porteiro.Add(porteiro);
                pMais(db);
                db.SaveChanges();
                acionador.CodigoEquipamento = porteiro.Codigo;
                db.PRT_Acionador.Add(acionador);
                db.SaveChanges();
            }
            return acionador;
        }

        /// <summary>Sends the request while the door phone stand-in listens: the door phone gets its unlock with code
        /// pSenha and the request is answered 200.</summary>
        private static void AssertDestrava(int pPorta, string pSenha, Func<HttpResponseMessage> pEnviar)
        {
            using (var aparelho = new HttpListener())
            {
                aparelho.Prefixes.Add("http://127.0.0.1:" + pPorta + "/");
                aparelho.Start();
                var pedido = aparelho.GetContextAsync();

                var resposta = System.Threading.Tasks.Task.Run(pEnviar);

                Assert.True(pedido.Wait(TimeSpan.FromSeconds(10)), resposta.IsCompleted ? resposta.Result.Content.ReadAsStringAsync().Result : "no answer");
                Assert.Equal("/cgi-bin/ConfigManApp.com?key=F_LOCK&code=" + pSenha, pedido.Result.Request.RawUrl);
                pedido.Result.Response.Close();
                Assert.Equal(HttpStatusCode.OK, resposta.Result.StatusCode);
            }
        }

        /// <summary>The day view of a common area (EventosDoDia) lists a booking the resident made for that day, which
        /// the app stores at the day's midnight (dataReserva date-only).</summary>
        [Fact]
        public void EventosDoDia_ListsTheAreasBookingStoredAtTheDaysMidnight()
        {
            int area = new Random().Next(10000, 99999);
            var morador = NovoMoradorComToken("404");
            Assert.Equal(HttpStatusCode.OK, Reservar(morador.Token, area, "14:00", "18:00"));

            var dia = Get("/MobileAPI/EventosDoDia/" + area + "/26/12/2026/", ("pTokenAPI", Api014Fixture.TokenMobileAPI), ("pTokenUser", morador.Token));

            Assert.Equal(HttpStatusCode.OK, dia.StatusCode);
            Assert.Equal("Aniversário", (string)JArray.Parse(dia.Content.ReadAsStringAsync().Result).Single()["observacao"]);
        }

        /// <summary>The resident's pedestrian report (User/RelatorioAcessos/Pedestre) leaves out a vehicle's passage
        /// (a "TAG VEICULAR" read), which the vehicle report lists.</summary>
        [Fact]
        public void RelatorioAcessosPedestre_LeavesOutTheVehiclesPassage()
        {
            var morador = NovoMoradorComToken("405");
            using (var db = new Banco())
            {
                foreach (string tipo in new[] { "APP", "TAG VEICULAR" })
                    db.PRO_Passagem.Add(new PRO_PassagemDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "405", Evento = "PASSAGEM", Tipo = tipo, Serial = "1", Leitora = tipo, NomePessoa = "R", DataHora = DateTime.Now.AddMinutes(-30), DataHoraGerou = DateTime.Now });
                db.SaveChanges();
            }
            (string, string)[] cabecalhos = { ("pTokenAPI", Api014Fixture.TokenMobileAPI), ("pTokenUser", morador.Token), ("pDataHoraInicial", DateTime.Now.AddHours(-2).ToString("yyyy-MM-dd HH:mm:ss")), ("pDataHoraFinal", DateTime.Now.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss")) };

            var pedestres = JArray.Parse(Get("/MobileAPI/User/RelatorioAcessos/Pedestre", cabecalhos).Content.ReadAsStringAsync().Result);
            var veiculos = JArray.Parse(Get("/MobileAPI/User/RelatorioAcessos/Veiculos", cabecalhos).Content.ReadAsStringAsync().Result);

            Assert.Equal("APP", (string)pedestres.Single()["tipo"]);
            Assert.Equal("TAG VEICULAR", (string)veiculos.Single()["tipo"]);
        }

        /// <summary>A passive QR invite made on an earlier day for a visit today (its hours carry the day it was made, as
        /// the app's invite stores them) opens the client's gate when the visitor's QR is read (QRPassivo/Visitante).</summary>
        [Fact]
        public void QRPassivoVisitante_AnInviteMadeTheDayBefore_OpensOnTheVisitsDay()
        {
            int cliente = mFixture.CodigoCliente + 52;
            var convite = new PRT_ChaveVirtualDTO { CodigoCliente = cliente, NumeroApartamento = "12", Nome = "Vitor", TipoDocumento = "RG", Documento = "1", Observacao = "", QRCode = "", ConfirmacaoEntrada = "N", TipoEntrada = "P",
                Data = DateTime.Today, HoraInicial = DateTime.Today.AddDays(-1), HoraFinal = DateTime.Today.AddSeconds(-1) };
            var acionador = AcionadorIntelbras(cliente, "PORTAO SOCIAL", "4321", db => db.PRT_ChaveVirtual.Add(convite), out int porta);
            var mensagem = new HttpRequestMessage(HttpMethod.Post, "/MobileAPI/QRPassivo/Visitante/");
            mensagem.Headers.Add("pTokenAPI", Api014Fixture.TokenMobileAPI);
            mensagem.Headers.Add("pToken", convite.Codigo.ToString("X"));
            mensagem.Headers.Add("pQRLido", Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(acionador.Codigo.ToString())));

            AssertDestrava(porta, "4321", () => mFixture.Client.SendAsync(mensagem).Result);
        }

        /// <summary>The sindico's photo of an authorised person (Sindico/Autorizado/Imagem) is linked to the person
        /// (PRT_Pessoa) as well as to the authorised record, as the resident's own route links it.</summary>
        [Fact]
        public void SindicoAutorizadoImagem_LinksThePhotoToThePerson()
        {
            var sindico = new APT_UsuarioDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "ADM", NomeUsuario = "s" + Guid.NewGuid().ToString("N").Substring(0, 10), Nome = "S", Tipo = "SINDICO", Token = Guid.NewGuid().ToString("N") };
            var autorizado = new PRT_AutorizadoDTO { CodigoCliente = mFixture.CodigoCliente, NumeroApartamento = "301", Nome = "Carla" };
            var pessoa = new PRT_PessoaDTO { CodigoCliente = mFixture.CodigoCliente, Nome = "Carla", TipoReferencia = "AUTORIZADO", Unidade = "301" };
            using (var db = new Banco())
            {
                db.APT_Usuario.Add(sindico);
                db.PRT_Autorizado.Add(autorizado);
                db.SaveChanges();
                pessoa.CodigoReferencia = autorizado.Codigo;
                db.PRT_Pessoa.Add(pessoa);
                db.SaveChanges();
            }
            var mensagem = new HttpRequestMessage(HttpMethod.Post, "/MobileAPI/Sindico/Autorizado/Imagem/");
            mensagem.Headers.Add("pTokenAPI", Api014Fixture.TokenMobileAPI);
            mensagem.Headers.Add("pTokenUser", sindico.Token);
            mensagem.Headers.Add("pCodigoAutorizado", autorizado.Codigo.ToString());
            mensagem.Content = new StringContent("{\"base64\":\"" + Convert.ToBase64String(new byte[] { 1, 2, 3 }) + "\"}", System.Text.Encoding.UTF8, "application/json");

            Assert.Equal(HttpStatusCode.OK, mFixture.Client.SendAsync(mensagem).Result.StatusCode);

            using (var db = new Banco())
            {
                int imagem = db.PRT_Autorizado.Single(a => a.Codigo == autorizado.Codigo).CodigoImagem;
                Assert.True(imagem > 0);
                Assert.Equal(imagem, db.PRT_Pessoa.Single(p => p.CodigoPessoa == pessoa.CodigoPessoa).CodigoImagem);
            }
        }
    }
}
