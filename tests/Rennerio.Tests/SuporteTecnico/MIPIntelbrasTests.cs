/*
 * Covers MIP users and key fobs. They are saved through their screens for apartment "101" and read
 * back through the DAOs. The byte record built to send a user to the central is checked at its
 * number and password offsets. The test of the device save used by the device search checks that
 * it updates an existing row. Each test has its own client code, 99980 to 99982, and deletes fobs
 * before their user in finally.
 */
using System.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.V2.Processador.Conexoes;
using Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes;
using Rennerio.Tests.Forms;
using Rennerio.WindowsForms.V2.Processador.Conexoes;
using Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros;
using Xunit;

namespace Rennerio.Tests.SuporteTecnico
{
    /// <summary>
    /// ACESSO > MIP INTELBRAS of the client dashboard: a MIP user saved for the unit picked, then a
    /// key fob saved for that user, each read back.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class MIPIntelbrasTests
    {
        [Fact]
        public void Usuario_da_unidade_e_seu_chaveiro()
        {
            const int cliente = 99980;
            var usuarioDAO = new PRT_Int_UsuarioDAO();
            var chaveiroDAO = new PRT_Int_ChaveiroDAO();
            try
            {
                using (var tela = new frmUsuarioIntelbrasMIP(cliente, "101", false))
                {
                    tela.Show();
                    // The record set here has no Numero; the screen gives it one, 1 for the unit's
                    // first user.
                    tela.Usuario = new PRT_Int_UsuarioDTO { Nome = "MORADOR MIP", Senha = "123" };
                    Tela.Clicar(tela, "btnSalvar");
                }
                PRT_Int_UsuarioDTO usuario = usuarioDAO.RetornaListaPorClienteApartamento(cliente, "101").Single();
                Assert.Equal("MORADOR MIP", usuario.Nome);
                Assert.Equal(1, usuario.Numero);

                using (var tela = new frmChaverioIntelbrasMIP(cliente, "101", false))
                {
                    tela.Show();
                    // The fob screen opens with the unit's only user already selected.
                    Assert.Equal(usuario.Codigo, tela.UsuarioSelecionado.Codigo);
                    // The id 0xABCDEF is expected back as TagHex "ABCDEF": uppercase hex with no
                    // prefix.
                    tela.Chaveiro = new PRT_Int_ChaveiroDTO { IDChaveiro = 0xABCDEF };
                    Tela.Clicar(tela, "btnSalvar");
                }
                PRT_Int_ChaveiroDTO chaveiro = chaveiroDAO.RetornaListaPorClienteUsuario(cliente, usuario.Codigo).Single();
                Assert.Equal("ABCDEF", chaveiro.TagHex);
                // The fob carries the number of the user it was saved for.
                Assert.Equal(usuario.Numero, chaveiro.NumeroUsuario);
            }
            finally
            {
                foreach (var u in usuarioDAO.RetornaListaPorClienteApartamento(cliente, "101"))
                {
                    foreach (var c in chaveiroDAO.RetornaListaPorClienteUsuario(cliente, u.Codigo)) chaveiroDAO.Excluir(c);
                    usuarioDAO.Excluir(u);
                }
            }
        }

        [Fact]
        public void O_EXCLUIR_do_chaveiro_o_bloqueia_e_o_proximo_chaveiro_tem_numero_proprio()
        {
            const int cliente = 99981;
            var usuarioDAO = new PRT_Int_UsuarioDAO();
            var chaveiroDAO = new PRT_Int_ChaveiroDAO();
            try
            {
                // The user is written directly with Numero 1, so only the fob screen is exercised.
                PRT_Int_UsuarioDTO usuario = usuarioDAO.GravarOuAtualizar(new PRT_Int_UsuarioDTO { CodigoCliente = cliente, NumeroApartamento = "101", Numero = 1, Nome = "MORADOR MIP", Senha = "123" });
                using (var tela = new frmChaverioIntelbrasMIP(cliente, "101", false))
                {
                    tela.Show();
                    // Fobs 0xA1 and 0xA2 are saved in turn.
                    foreach (int id in new[] { 0xA1, 0xA2 })
                    {
                        tela.Chaveiro = new PRT_Int_ChaveiroDTO { IDChaveiro = id };
                        Tela.Clicar(tela, "btnSalvar");
                    }
                    // The stored record is loaded into the screen so EXCLUIR acts on that fob.
                    tela.Chaveiro = chaveiroDAO.RetornaListaPorClienteUsuario(cliente, usuario.Codigo).Single(c => c.IDChaveiro == 0xA1);
                    Tela.Clicar(tela, "btnExcluir");

                    // kept, blocked, as the remote controls' EXCLUIR keeps them: the console's sync erases a blocked fob from the central
                    Assert.Equal("I", chaveiroDAO.RetornaListaPorClienteUsuario(cliente, usuario.Codigo).Single(c => c.IDChaveiro == 0xA1).Status);

                    tela.Chaveiro = new PRT_Int_ChaveiroDTO { IDChaveiro = 0xA3 };
                    Tela.Clicar(tela, "btnSalvar");
                }
                // The blocked fob keeps its number, so 0xA3 gets 3 and the three fobs hold 1, 2
                // and 3.
                Assert.Equal(new[] { 1, 2, 3 }, chaveiroDAO.RetornaListaPorClienteUsuario(cliente, usuario.Codigo).Select(c => c.NumeroChaveiro).OrderBy(n => n));
            }
            finally
            {
                foreach (var u in usuarioDAO.RetornaListaPorClienteApartamento(cliente, "101"))
                {
                    foreach (var c in chaveiroDAO.RetornaListaPorClienteUsuario(cliente, u.Codigo)) chaveiroDAO.Excluir(c);
                    usuarioDAO.Excluir(u);
                }
            }
        }

        [Fact]
        public void O_usuario_256_vai_a_central_com_numero_proprio_e_sem_senha_com_a_senha_vazia()
        {
            // The user record as SINCRONIZAR sends it: the number in 4 bytes, low byte first as for
            // numbers up to 255; the password (offset 101) as 3 BCD digits after F, all F when empty.
            byte[] usuario256 = ConfigIntelbrasMIPNegocios.CriarEnvioUsuarioBit(new PRT_Int_UsuarioDTO { Numero = 256, Nome = "MORADOR MIP", Senha = "", NumeroApartamento = "101", Status = "A" });
            byte[] usuario1 = ConfigIntelbrasMIPNegocios.CriarEnvioUsuarioBit(new PRT_Int_UsuarioDTO { Numero = 1, Nome = "MORADOR MIP", Senha = "123", NumeroApartamento = "101", Status = "A" });
            // 256 is 0x100, so its low byte 0x00 comes first, followed by 0x01 and two zero bytes;
            // 1 gives 0x01 followed by three zeros.
            Assert.Equal(new byte[] { 0x00, 0x01, 0x00, 0x00 }, usuario256.Take(4));
            Assert.Equal(new byte[] { 0x01, 0x00, 0x00, 0x00 }, usuario1.Take(4));
            // Bytes 101 and 102: "123" becomes 0xF1 0x23, and the empty password becomes 0xFF
            // 0xFF.
            Assert.Equal(new byte[] { 0xFF, 0xFF }, usuario256.Skip(101).Take(2));
            Assert.Equal(new byte[] { 0xF1, 0x23 }, usuario1.Skip(101).Take(2));
        }

        [Fact]
        public void A_busca_de_dispositivos_grava_o_nome_novo_do_dispositivo_ja_cadastrado()
        {
            const int cliente = 99982;
            var dao = new PRO_Int_DispositivosDAO();
            // Stored with description LEITOR and ColetaBiometria true.
            var gravado = dao.GravarOuAtualizar(new PRO_Int_DispositivosDTO { CodigoCliente = cliente, Endereco = 3, CodigoRemoteMIP = 5, Descricao = "LEITOR", Modelo = "XPE", ColetaBiometria = true });
            try
            {
                // What the central answers for the device at address 3, as BUSCAR reads it.
                using (var conexao = new csConexaoIntelbrasMIP())
                    Assert.True(new ConexaoIntelbrasMIPNegocios(conexao).GravarDispositivo(new PRO_Int_DispositivosDTO { CodigoCliente = cliente, Endereco = 3, CodigoRemoteMIP = 5, Descricao = "PORTARIA", Modelo = "XPE" }));
                PRO_Int_DispositivosDTO lido = dao.RetornaListaDispositivosPorClienteRemote(cliente, 5).Single();
                // The same Codigo means the existing row was updated and no second row was added;
                // ColetaBiometria stays true.
                Assert.Equal(gravado.Codigo, lido.Codigo);
                Assert.Equal("PORTARIA", lido.Descricao);
                Assert.True(lido.ColetaBiometria);
            }
            finally
            {
                foreach (var d in dao.RetornaListaDispositivosPorClienteRemote(cliente, 5)) dao.Excluir(d);
            }
        }
    }
}
