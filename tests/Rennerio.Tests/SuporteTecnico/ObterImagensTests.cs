using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Rennerio.Classes;
using Rennerio.Tests.Forms;
using Rennerio.Tests.Integracoes;
using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes;
using Xunit;

namespace Rennerio.Tests.SuporteTecnico
{
    /// <summary>
    /// OBTER IMAGENS of the client dashboard against a ControlID facial stand-in on 127.0.0.1: the
    /// reader's users are asked for as the object table "users" and listed, each marked with a
    /// face when the reader has its photo; only then may their faces be downloaded.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class ObterImagensTests
    {
        [Fact]
        public void Lista_os_usuarios_do_leitor_marcando_os_que_tem_foto()
        {
            var pedidos = new List<string>();
            using (var leitor = new ServidorHttpTeste((pedido, corpo) =>
            {
                string rota = pedido.Url.AbsolutePath;
                if (rota == "/login.fcgi") return (200, "{\"session\":\"s1\"}", null);
                pedidos.Add(rota + " " + corpo);
                if (rota == "/load_objects.fcgi")
                    return (200, "{\"users\":[{\"id\":5,\"name\":\"COM FOTO\"},{\"id\":6,\"name\":\"SEM FOTO\"}]}", null);
                return pedido.QueryString["user_id"] == "5" ? (200, "", null) : (404, "", null);
            }))
            using (var tela = new frmObterImagens(new PRO_ControlID_FacialDTO { CodigoCliente = 99970, Host = "127.0.0.1", Porta = leitor.Porta.ToString(), Usuario = "admin", Senha = "admin" }))
            {
                tela.Show();
                Assert.False(Tela.Controle<SimpleButton>(tela, "btnDescarregar").Enabled);
                Tela.Clicar(tela, "btnCarregarUsuarios");

                Assert.Equal("/load_objects.fcgi {\"object\":\"users\"}", pedidos[0]);
                var usuarios = ((IEnumerable)Tela.Controle<GridControl>(tela, "gcUsuarios").DataSource).Cast<object>()
                    .ToDictionary(u => (string)u.GetType().GetProperty("Nome").GetValue(u), u => System.Convert.ToInt32(u.GetType().GetProperty("Faces").GetValue(u)));
                Assert.Equal(1, usuarios["COM FOTO"]);
                Assert.Equal(0, usuarios["SEM FOTO"]);
                Assert.True(Tela.Controle<SimpleButton>(tela, "btnDescarregar").Enabled);
            }
        }
    }
}
