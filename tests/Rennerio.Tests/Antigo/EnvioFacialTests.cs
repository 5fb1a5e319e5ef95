using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.Tests.Integracoes;
using Rennerio.WindowsForms.Processador.Movimentacoes;
using Xunit;

namespace Rennerio.Tests.Antigo
{
    /// <summary>
    /// The older face send (016's frmEnvioFacial, INTELBRAS): the client's people picked in its list are sent to each
    /// of the client's Intelbras face readers as a card record, against a reader stand-in on 127.0.0.1 that asks for the
    /// reader's login (basic).
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class EnvioFacialTests
    {
        private const int Cliente = 991016;

        [Fact]
        public void Pessoa_escolhida_vai_ao_leitor_Intelbras_do_cliente()
        {
            var pedidos = new List<string>();
            var pessoa = new PRT_PessoaDTO { CodigoCliente = Cliente, Nome = "ANA ENVIO", Unidade = "101", TipoReferencia = "RESIDENTE" };

            var abertas = Enviar("LEITOR 016", "123", pessoa, pedidos);

            Assert.Equal(2, abertas.Count(a => a == "MessageBoxForm:Atenção"));
            string insercao = pedidos.Single(p => p.Contains("recordUpdater.cgi?action=insert"));
            Assert.Contains("UserID=" + pessoa.CodigoPessoa, insercao);
            Assert.Contains("CardName=ANA ENVIO ", insercao);
            Assert.Contains(pedidos, p => p.Contains("global.cgi?action=getCurrentTime"));
        }

        [Fact]
        public void Leitor_com_senha_errada_mostra_a_lista_de_erros()
        {
            var abertas = Enviar("LEITOR SENHA", "999", new PRT_PessoaDTO { CodigoCliente = Cliente, Nome = "BIA ENVIO", Unidade = "102", TipoReferencia = "RESIDENTE" }, new List<string>());

            // The refused login is shown to the operator in the error list.
            Assert.Contains(abertas, a => a.StartsWith("frmEnvioFacialLogErro:"));
        }

        /// <summary>Stores pPessoa and a reader of the client stored with login admin / pSenha, against a stand-in that
        /// takes admin:123 and keeps in pPedidos what it took; sends the person picked in the list and returns the
        /// windows that opened.</summary>
        private static List<string> Enviar(string pDescricao, string pSenha, PRT_PessoaDTO pPessoa, List<string> pPedidos)
        {
            using (var leitor = new ServidorHttpTeste((pedido, corpo) =>
            {
                if (pedido.Headers["Authorization"] != "Basic YWRtaW46MTIz") return (401, "", "Basic realm=\"leitor\""); // admin:123
                lock (pPedidos) pPedidos.Add(System.Uri.UnescapeDataString(pedido.Url.PathAndQuery));
                return (200, "OK", null);
            }))
            {
                var facialDAO = new PRO_Intelbras_FacialDAO();
                var pessoaDAO = new PRT_PessoaDAO();
                var facial = facialDAO.GravarOuAtualizar(new PRO_Intelbras_FacialDTO { CodigoCliente = Cliente, Descricao = pDescricao, Host = "127.0.0.1", Porta = leitor.Porta.ToString(), Usuario = "admin", Senha = pSenha });
                pessoaDAO.GravarOuAtualizar(pPessoa);
                try
                {
                    using (var tela = new frmEnvioFacial("INTELBRAS") { CodigoCliente = Cliente })
                    {
                        tela.Show();
                        Tela.Controle<GridView>(tela, "gvPessoas").SelectAll();
                        var abertas = Tela.Clicar(tela, "btnEnviarPessoas");
                        // The reader's send goes on after the click returns and ends with its own message: both are closed.
                        abertas.AddRange(Tela.Fechando(tela, () =>
                        {
                            var relogio = Stopwatch.StartNew();
                            while (relogio.ElapsedMilliseconds < 3000) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                        }));
                        return abertas;
                    }
                }
                finally
                {
                    pessoaDAO.Excluir(pPessoa);
                    facialDAO.Excluir(facial);
                }
            }
        }
    }
}
