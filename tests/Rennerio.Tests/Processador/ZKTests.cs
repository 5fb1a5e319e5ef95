using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Framework.Zabbix;
using Rennerio.Framework.ZK;
using Rennerio.Tests.Forms;
using Rennerio.Tests.Integracoes;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Rennerio.Tests.Processador
{
    /// <summary>
    /// The ZK terminal screen and connection (against the zkemkeeper stand-in, a terminal that is
    /// never reached) and the console's link monitoring client ZabbixAPI.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class ZKTests
    {
        /// <summary>
        /// Every biometric row these tests write and delete is keyed by this client code.
        /// </summary>
        private const int Cliente = 990977;

        /// <summary>
        /// Each call builds a new DTO pointing at loopback port 4370, where no terminal answers.
        /// </summary>
        private static PRO_TerminalBiometricoDTO Terminal()
        {
            return new PRO_TerminalBiometricoDTO { CodigoCliente = Cliente, Descricao = "ZK HALL", Modelo = "ZK - F18", HostIP = "127.0.0.1", Porta = "4370" };
        }

        [Fact]
        public void A_tela_do_terminal_ZK_lista_as_biometrias_liberadas_do_banco_e_os_usuarios_do_terminal()
        {
            var dao = new PRT_BiometriaZKDAO();
            // Earlier rows of this client are deleted first, so the grid holds only what this test
            // saves.
            foreach (var antiga in dao.RetornaListaPorCliente(Cliente))
                dao.Excluir(antiga);
            dao.GravarOuAtualizar(new PRT_BiometriaZKDTO { CodigoCliente = Cliente, ID = 7, Nome = "MORADOR 7" });
            // The row saved with Bloqueado "S" must not appear in the database list.
            dao.GravarOuAtualizar(new PRT_BiometriaZKDTO { CodigoCliente = Cliente, ID = 8, Nome = "MORADOR 8", Bloqueado = "S" });

            using (var tela = new frmConfigZK(Terminal()))
            {
                tela.Show();
                Tela.Clicar(tela, "btnCarregarUsuariosBanco");
                var banco = (List<PRT_BiometriaZKDTO>)Tela.Controle<GridControl>(tela, "gcBiometriasBanco").DataSource;
                Assert.Equal(new[] { "MORADOR 7" }, banco.Select(b => b.Nome));

                // The terminal is not reached: it lists no user, and the user buttons open.
                Tela.Clicar(tela, "btnCarregarUsuariosEquipamento");
                Assert.Empty((List<PRT_BiometriaZKDTO>)Tela.Controle<GridControl>(tela, "gcUsuariosCadastrados").DataSource);
                Assert.Equal(new[] { "frmUsuarioZK:USUÁRIO ZK" }, Tela.Clicar(tela, "btnCadastrarUsuario"));
            }
        }

        [Fact]
        public void A_coluna_de_bloqueio_das_biometrias_do_banco_mostra_o_Bloqueado_de_cada_uma()
        {
            var dao = new PRT_BiometriaZKDAO();
            foreach (var antiga in dao.RetornaListaPorCliente(Cliente))
                dao.Excluir(antiga);
            dao.GravarOuAtualizar(new PRT_BiometriaZKDTO { CodigoCliente = Cliente, ID = 9, Nome = "MORADOR 9", Bloqueado = "N" });

            using (var tela = new frmConfigZK(Terminal()))
            {
                tela.Show();
                Tela.Clicar(tela, "btnCarregarUsuariosBanco");
                var grade = Tela.Controle<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "gvBiometriasBanco");
                // The column name colBloquado is used as the screen declares it; the test expects
                // the stored "N".
                Assert.Equal("N", grade.GetRowCellValue(0, Tela.Controle<DevExpress.XtraGrid.Columns.GridColumn>(tela, "colBloquado")));
            }
        }

        [Fact]
        public void Modificar_usuario_cancelado_deixa_o_usuario_do_terminal_como_estava()
        {
            var usuario = new PRT_BiometriaZKDTO { CodigoCliente = Cliente, ID = 7, Nome = "MORADOR 7", NumeroApartamento = "101", Senha = "1234" };
            using (var tela = new frmConfigZK(Terminal()))
            {
                tela.Show();
                // The grid is filled directly, since the terminal lists no users.
                Tela.Controle<GridControl>(tela, "gcUsuariosCadastrados").DataSource = new List<PRT_BiometriaZKDTO> { usuario };
                Tela.Controle<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "gvUsuariosCadastrados").SelectRow(0);
                // The edit dialog is closed without OK.
                Assert.Equal(new[] { "frmUsuarioZK:USUÁRIO ZK" }, Tela.Clicar(tela, "mODIFICARUSUÁRIOToolStripMenuItem"));
            }
            // The DTO given to the dialog keeps every value after the dialog is closed without OK.
            Assert.Equal(new[] { "MORADOR 7", "101", "1234" }, new[] { usuario.Nome, usuario.NumeroApartamento, usuario.Senha });
        }

        [Fact]
        public void Os_comandos_do_console_a_um_terminal_ZK_fora_do_ar_respondem_falha()
        {
            var conexao = new csConexaoZK(Terminal(), 1, true);

            // Each call fails in its own way: lists come back empty, writes and deletes return
            // false, lookups return null or -1, and dates return DateTime.MinValue.
            Assert.Empty(conexao.RetornaListaUsuario());
            Assert.Empty(conexao.RetornaListaTemplates(1));
            Assert.False(conexao.GravarUsuario(new PRT_BiometriaZKDTO { ID = 7, Nome = "MORADOR 7" }));
            Assert.False(conexao.ExcluirUsuario(7));
            Assert.Null(conexao.RetornaEstiloValidacaoUsuairo(7));
            Assert.Null(conexao.RetornaGrupoHorarioPorID(new GrupoHorario { ID = 1 }));
            Assert.Equal(-1, conexao.RetornaGrupoHorarioDoUsuarioPorID(7));
            Assert.Equal(DateTime.MinValue, conexao.RetornaDataHora());
            Assert.False(conexao.DefineDataHora());
            Assert.Empty(conexao.RetornaCapacidadeInfo());
            Assert.Equal(DateTime.MinValue, conexao.dtUltimaPassagem);
        }

        [Fact]
        public void O_monitoramento_Zabbix_entra_com_o_usuario_e_assina_cada_consulta_com_o_token()
        {
            var recebidos = new List<JObject>();
            // Replies are dequeued in request order: the token for user.login, then one problem
            // for problem.get. A third request would dequeue from an empty queue and throw.
            var respostas = new Queue<string>(new[] { "\"TOKEN1\"", "[{\"eventid\":\"5\",\"r_eventid\":\"0\"}]" });
            using (var servidor = new ServidorHttpTeste((pedido, corpo) =>
            {
                recebidos.Add(JObject.Parse(corpo));
                // Wraps each result in a JSON-RPC 2.0 envelope with status 200 and no extra
                // headers.
                return (200, "{\"jsonrpc\":\"2.0\",\"result\":" + respostas.Dequeue() + ",\"id\":1}", null);
            }))
            {
                var zabbix = new ZabbixAPI("monitor", "segredo", "http://127.0.0.1:" + servidor.Porta + "/zabbix");

                zabbix.login();
                var problemas = Newtonsoft.Json.JsonConvert.DeserializeObject<ZabbixAPI.Retorno<ZabbixAPI.Problem[]>>(zabbix.jsonResponse("problem.get", new { recent = "true" }));

                Assert.True(zabbix.loggedOn);
                Assert.Equal("user.login", (string)recebidos[0]["method"]);
                Assert.Equal("monitor", (string)recebidos[0]["params"]["username"]);
                // The login request carries no auth member; the request after it must carry the
                // token that login returned.
                Assert.Null(recebidos[0]["auth"]);
                Assert.Equal("TOKEN1", (string)recebidos[1]["auth"]);
                Assert.Equal("5", problemas.result.Single().eventid);
            }
        }

        [Fact]
        public void Sem_servidor_Zabbix_o_login_falha_e_nada_e_monitorado()
        {
            // No server listens on the free port, so every request fails to connect.
            var zabbix = new ZabbixAPI("monitor", "segredo", "http://127.0.0.1:" + ServidorHttpTeste.PortaLivre());

            zabbix.login();
            // logout is called after the failed login; the test fails if it throws.
            zabbix.logout();

            Assert.False(zabbix.loggedOn);
        }
    }
}
