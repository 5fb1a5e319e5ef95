/*
 * Runs the doorman synchronisation screen end to end against local HTTP servers. Each test writes
 * a doorman row whose HostIP points at a ServidorHttpTeste port, together with the client's
 * devices. It then opens frmSincronizaPorteiro, selects every grid row, clicks a button through
 * Sincroniza and checks the requests the server recorded. Both tests use client 99960, and their
 * finally blocks delete the rows they wrote so the next run starts from the same data. Sincroniza
 * hands each form that Tela.Fechando reports to a callback, which both describes the form and ends
 * the polling wait.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.Tests.Integracoes;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacao;
using Xunit;

namespace Rennerio.Tests.SuporteTecnico
{
    /// <summary>
    /// SINCRONIZAR PORTEIRO (Processador console, ENVIO PORTEIRO > INTELBRAS): the client's tag card
    /// and password are sent to its Intelbras XPE 3000 doorman, a stand-in on 127.0.0.1 whose
    /// address the doorman's row holds; each is deleted and then added, and DELETAR only deletes.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class SincronizaPorteiroTests
    {
        /// <summary>
        /// Client code for every row these tests write; the RENNERIO_DB collection keeps them from
        /// running in parallel with other classes that share the database.
        /// </summary>
        private const int Cliente = 99960;

        /// <summary>
        /// ENVIAR deletes and then adds each of the two credentials, giving 4 requests; DELETAR
        /// only deletes them, giving 2.
        /// </summary>
        [Theory]
        [InlineData("btnEnviar", 4)]
        [InlineData("btnDeletar", 2)]
        public void Credenciais_do_cliente_vao_ao_porteiro(string pBotao, int pPedidos)
        {
            var porteiroDAO = new PRO_Int_PorteiroDAO();
            var dispositivoDAO = new PRT_DispositivoDAO();
            var pedidos = new List<JObject>();
            string autorizacao = null;
            using (var porteiro = new ServidorHttpTeste((pedido, corpo) =>
            {
                // The handler runs on the server's threads, hence the lock; only the last
                // Authorization header is kept, so the check below sees just the final request's
                // header.
                lock (pedidos) { pedidos.Add(JObject.Parse(corpo)); autorizacao = pedido.Headers["Authorization"]; }
                return (200, "{}", null);
            }))
            {
                // HostIP carries host and port together, which is how the screen reaches this
                // server's port.
                var xpe = porteiroDAO.GravarOuAtualizar(new PRO_Int_PorteiroDTO { CodigoCliente = Cliente, Descricao = "XPE TESTE", HostIP = "127.0.0.1:" + porteiro.Porta, Usuario = "admin", Senha = "123", Modelo = "XPE 3000" });
                // Facility 12 and Code 345 match the code 000C0159 asserted below: 000C is 12 and
                // 0159 is 345 in hexadecimal.
                var cartao = dispositivoDAO.GravarOuAtualizar(new PRT_DispositivoDTO { CodigoCliente = Cliente, NumeroApartamento = "101", Tipo = "CARTÃO (TAG)", Facility = "12", Code = "345" });
                var senha = dispositivoDAO.GravarOuAtualizar(new PRT_DispositivoDTO { CodigoCliente = Cliente, NumeroApartamento = "102", Tipo = "SENHA", Code = "4321" });
                try
                {
                    using (var tela = new frmSincronizaPorteiro(Cliente))
                    {
                        tela.Show();
                        var grade = Tela.Controle<GridView>(tela, "gvDispositivo");
                        grade.SelectAll();
                        int aoLimpar = -1; // the requests the doorman had when the selection was cleared, at the end
                        // Recording the request count when the selection drops to zero checks that
                        // the selection is cleared only after the last request; if it is never
                        // cleared, aoLimpar stays -1 and the assert fails.
                        grade.SelectionChanged += (s, e) => { if (grade.SelectedRowsCount == 0) aoLimpar = pedidos.Count; };
                        // Exactly one form may appear during the run: the MessageBoxForm titled
                        // ATENÇÃO, which is also what ends the wait in Sincroniza.
                        Assert.Equal("MessageBoxForm:ATENÇÃO", Sincroniza(tela, pBotao, f => f.GetType().Name + ":" + f.Text).Single());
                        Assert.Equal(pPedidos, aoLimpar);
                    }

                    Assert.Equal(pPedidos, pedidos.Count);
                    // The doorman must be called with HTTP Basic authentication built from the
                    // row's Usuario and Senha.
                    Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("admin:123")), autorizacao);
                    // Requests are grouped by their list field; within each group, index 0 must be
                    // the delete and, for ENVIAR, index 1 the add.
                    var rfkey = pedidos.Where(p => (string)p["list"] == "rfkey").ToList();
                    var privatekey = pedidos.Where(p => (string)p["list"] == "privatekey").ToList();
                    Assert.Equal("del", (string)rfkey[0]["method"]);
                    Assert.Equal("000C0159", (string)rfkey[0]["params"]["item"][0]["code"]);
                    Assert.Equal("4321", (string)privatekey[0]["params"]["item"][0]["code"]);
                    if (pBotao == "btnEnviar")
                    {
                        Assert.Equal("add", (string)rfkey[1]["method"]);
                        // The added tag is named after the client code and the apartment, here
                        // 99960-101.
                        Assert.Equal(Cliente + "-101", (string)rfkey[1]["params"]["item"][0]["username"]);
                        Assert.Equal("000C0159", (string)rfkey[1]["params"]["item"][0]["code"]);
                        Assert.Equal("add", (string)privatekey[1]["method"]);
                    }
                    else
                        Assert.All(pedidos, p => Assert.Equal("del", (string)p["method"]));
                }
                finally
                {
                    // Runs even when an assertion fails, so no device or doorman row outlives the
                    // test.
                    dispositivoDAO.Excluir(cartao);
                    dispositivoDAO.Excluir(senha);
                    porteiroDAO.Excluir(xpe);
                }
            }
        }

        [Fact]
        public void Porteiro_que_recusa_o_login_e_informado_e_o_outro_sincroniza()
        {
            var porteiroDAO = new PRO_Int_PorteiroDAO();
            var dispositivoDAO = new PRT_DispositivoDAO();
            int aceitos = 0;
            using (var recusa = new ServidorHttpTeste((pedido, corpo) => (401, "{}", null)))
            using (var aceita = new ServidorHttpTeste((pedido, corpo) => { Interlocked.Increment(ref aceitos); return (200, "{}", null); }))
            {
                // The first doorman answers 401 to every request; the run must report that failure
                // and still serve the second doorman.
                var xpe1 = porteiroDAO.GravarOuAtualizar(new PRO_Int_PorteiroDTO { CodigoCliente = Cliente, Descricao = "XPE BLOCO A", HostIP = "127.0.0.1:" + recusa.Porta, Usuario = "admin", Senha = "errada", Modelo = "XPE 3000" });
                var xpe2 = porteiroDAO.GravarOuAtualizar(new PRO_Int_PorteiroDTO { CodigoCliente = Cliente, Descricao = "XPE BLOCO B", HostIP = "127.0.0.1:" + aceita.Porta, Usuario = "admin", Senha = "123", Modelo = "XPE 3000" });
                var senha = dispositivoDAO.GravarOuAtualizar(new PRT_DispositivoDTO { CodigoCliente = Cliente, NumeroApartamento = "102", Tipo = "SENHA", Code = "4321" });
                try
                {
                    using (var tela = new frmSincronizaPorteiro(Cliente))
                    {
                        tela.Show();
                        Tela.Controle<GridView>(tela, "gvDispositivo").SelectAll();
                        // The single form reported must carry this text, naming the refusing host
                        // and port and the status text Unauthorized.
                        Assert.Equal(":FALHA AO SINCRONIZAR 127.0.0.1:" + recusa.Porta + ": Unauthorized", Sincroniza(tela, "btnEnviar", Tela.Mensagem).Single());
                    }
                    // The second doorman gets the password's delete and add, so 2; Interlocked is
                    // used because the handler runs on server threads.
                    Assert.Equal(2, aceitos);
                }
                finally
                {
                    dispositivoDAO.Excluir(senha);
                    porteiroDAO.Excluir(xpe1);
                    porteiroDAO.Excluir(xpe2);
                }
            }
        }

        /// <summary>Clicks pBotao and waits (up to 15 s) for the message that ends the run; the messages as pDescreve gives them.</summary>
        private static List<string> Sincroniza(Form pTela, string pBotao, Func<Form, string> pDescreve)
        {
            bool visto = false;
            var relogio = Stopwatch.StartNew();
            // visto is set by the callback for each form reported, so the loop below ends at the
            // first form or after 15000 ms; on timeout the list may be empty and the callers'
            // Single() fails.
            return Tela.Fechando(pTela, () =>
            {
                // Control.OnClick is protected, so it is called by reflection to raise the
                // button's Click handlers.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Tela.Controle<Control>(pTela, pBotao), new object[] { EventArgs.Empty });
                // DoEvents keeps the message loop turning on this thread while the screen works,
                // letting its handlers and the message box run.
                while (!visto && relogio.ElapsedMilliseconds < 15000) { Application.DoEvents(); Thread.Sleep(20); }
            }, f => { visto = true; return pDescreve(f); });
        }
    }
}
