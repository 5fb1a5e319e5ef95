using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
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
        private const int Cliente = 99960;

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
                lock (pedidos) { pedidos.Add(JObject.Parse(corpo)); autorizacao = pedido.Headers["Authorization"]; }
                return (200, "{}", null);
            }))
            {
                var xpe = porteiroDAO.GravarOuAtualizar(new PRO_Int_PorteiroDTO { CodigoCliente = Cliente, Descricao = "XPE TESTE", HostIP = "127.0.0.1:" + porteiro.Porta, Usuario = "admin", Senha = "123", Modelo = "XPE 3000" });
                var cartao = dispositivoDAO.GravarOuAtualizar(new PRT_DispositivoDTO { CodigoCliente = Cliente, NumeroApartamento = "101", Tipo = "CARTÃO (TAG)", Facility = "12", Code = "345" });
                var senha = dispositivoDAO.GravarOuAtualizar(new PRT_DispositivoDTO { CodigoCliente = Cliente, NumeroApartamento = "102", Tipo = "SENHA", Code = "4321" });
                try
                {
                    using (var tela = new frmSincronizaPorteiro(Cliente))
                    {
                        tela.Show();
                        Tela.Controle<GridView>(tela, "gvDispositivo").SelectAll();
                        Assert.Equal("MessageBoxForm:ATENÇÃO", Tela.Clicar(tela, pBotao).Single());
                        var relogio = Stopwatch.StartNew();
                        while (pedidos.Count < pPedidos && relogio.ElapsedMilliseconds < 15000) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    }

                    Assert.Equal(pPedidos, pedidos.Count);
                    Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("admin:123")), autorizacao);
                    var rfkey = pedidos.Where(p => (string)p["list"] == "rfkey").ToList();
                    var privatekey = pedidos.Where(p => (string)p["list"] == "privatekey").ToList();
                    Assert.Equal("del", (string)rfkey[0]["method"]);
                    Assert.Equal("000C0159", (string)rfkey[0]["params"]["item"][0]["code"]);
                    Assert.Equal("4321", (string)privatekey[0]["params"]["item"][0]["code"]);
                    if (pBotao == "btnEnviar")
                    {
                        Assert.Equal("add", (string)rfkey[1]["method"]);
                        Assert.Equal(Cliente + "-101", (string)rfkey[1]["params"]["item"][0]["username"]);
                        Assert.Equal("000C0159", (string)rfkey[1]["params"]["item"][0]["code"]);
                        Assert.Equal("add", (string)privatekey[1]["method"]);
                    }
                    else
                        Assert.All(pedidos, p => Assert.Equal("del", (string)p["method"]));
                }
                finally
                {
                    dispositivoDAO.Excluir(cartao);
                    dispositivoDAO.Excluir(senha);
                    porteiroDAO.Excluir(xpe);
                }
            }
        }
    }
}
