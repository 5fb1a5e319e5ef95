using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.Tests.Integracoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Rennerio.Tests.Framework
{
    /// <summary>
    /// The Processador's link watch (GerenciaRonda) against a Zabbix JSON-RPC stand-in on 127.0.0.1, at the
    /// address typed into the parameters' Zabbix IP.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class ZabbixTests
    {
        [Fact]
        public void Um_link_fora_no_Zabbix_do_IP_dos_parametros_gera_o_evento_QL10_do_cliente()
        {
            const int cliente = 9931;
            // The problem began at 23:50 yesterday: past the watch's 7-minute grace, and later in the day than now (save from 23:50 on).
            long relogio = new DateTimeOffset(DateTime.Today.AddMinutes(-10)).ToUnixTimeSeconds();
            using (var zabbix = new ServidorHttpTeste((pedido, corpo) =>
            {
                // Answers by JSON-RPC method: a token for login and one open problem (event 77
                // with r_eventid 0). event.get returns that event with its clock and host, and
                // anything else gets true.
                switch ((string)JObject.Parse(corpo)["method"])
                {
                    case "user.login": return (200, "{\"jsonrpc\":\"2.0\",\"result\":\"TOKEN\",\"id\":1}", null);
                    case "problem.get": return (200, "{\"jsonrpc\":\"2.0\",\"result\":[{\"eventid\":\"77\",\"r_eventid\":\"0\"}],\"id\":2}", null);
                    case "event.get": return (200, "{\"jsonrpc\":\"2.0\",\"result\":[{\"eventid\":\"77\",\"clock\":\"" + relogio + "\",\"hosts\":[{\"host\":\"" + cliente + "-ROTEADOR\",\"status\":\"0\"}]}],\"id\":3}", null);
                    default: return (200, "{\"jsonrpc\":\"2.0\",\"result\":true,\"id\":4}", null);
                }
            }))
            {
                new PRT_ClienteDAO().GravarOuAtualizar(new PRT_ClienteDTO { Codigo = cliente, RazaoSocial = "CONDOMINIO DO LINK", NomeFantasia = "LINK", UtilizaFiltroAcionadorPerfil = false });
                using (var parametros = new frmParametro())
                {
                    parametros.Show();
                    Tela.Controle<TextEdit>(parametros, "ztxtIP").Text = "127.0.0.1:" + zabbix.Porta;
                    Tela.Controle<TextEdit>(parametros, "ztxtUsuario").Text = "Admin";
                    Tela.Controle<TextEdit>(parametros, "ztxtSenha").Text = "zabbix";
                    Tela.Clicar(parametros, "btnSalvar");
                }
                Thread ronda = null;
                try
                {
                    using (var console = new frmPrincipalOficial())
                    {
                        console.Show();
                        Application.DoEvents();
                        // As the Processador starts it: on its own thread, held in threadRonda, a pass every 5 seconds.
                        ronda = new Thread((ThreadStart)Delegate.CreateDelegate(typeof(ThreadStart), console, "GerenciaRonda")) { IsBackground = true };
                        typeof(frmPrincipalOficial).GetField("threadRonda", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(console, ronda);
                        ronda.Start();
                        // Polls for at most 20 × 500 ms = 10 s, stopping as soon as the event
                        // exists.
                        for (int i = 0; i < 20 && !new PRT_EventoDAO().RetornarTodos().Any(e => e.CodigoCliente == cliente && e.ContactID == "QL10"); i++)
                            Thread.Sleep(500);
                    }
                }
                finally
                {
                    // Ends the watch thread even if the console throws.
                    ronda?.Abort();
                }
                // Exactly one matching event with StatusEvento "A" must exist.
                Assert.Single(new PRT_EventoDAO().RetornarTodos().Where(e => e.CodigoCliente == cliente && e.ContactID == "QL10" && e.StatusEvento == "A"));
            }
        }
    }
}
