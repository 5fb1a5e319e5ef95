using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.DataAccess;
using Rennerio.WindowsForms.V2.Administrador.Cadastros;
using Rennerio.WindowsForms.V2.Administrador.Movimentacoes;
using Xunit;

namespace Rennerio.Tests.Forms
{
    /// <summary>ADMINISTRADOR: its menus open the registration screens; a profile and a user of that profile are
    /// registered; the importer saves the lines of a file.</summary>
    [Collection("RENNERIO_DB")]
    public class AdministradorTests
    {
        [Fact]
        public void Os_menus_de_cadastro_abrem_suas_telas()
        {
            using (var tela = new frmTelaPrincipal())
            {
                tela.Show();
                Assert.Contains("frmUsuario:USUÁRIO", Tela.Clicar(tela, "tsmUsuario"));
                Assert.Contains("frmContactID:CONTACT ID", Tela.Clicar(tela, "tsmContact"));
                Assert.Contains("frmMural:MURAL", Tela.Clicar(tela, "tsmMuralADM"));
                Tela.Clicar(tela, "tsmPerfil");
                Assert.Contains(tela.MdiChildren, f => f is frmPerfil);
            }
        }

        [Fact]
        public void Cadastra_um_perfil_e_um_usuario_desse_perfil()
        {
            const string descricao = "PERFIL TESTE TELA", nome = "TESTE.USUARIO.TELA";
            var perfilDAO = new ADM_PerfilUsuarioDAO();
            var usuarioDAO = new ADM_UsuarioDAO();
            try
            {
                using (var tela = new frmPerfil())
                {
                    tela.Show();
                    Tela.Controle<TextEdit>(tela, "txtDescricao").Text = descricao;
                    Assert.EndsWith(":SUCESSO", Tela.Clicar(tela, "btnSalvar").Single());
                }
                var perfil = perfilDAO.RetornarTodos().Single(p => p.Descricao == descricao);

                using (var tela = new frmUsuario())
                {
                    tela.Show();
                    Tela.Controle<TextEdit>(tela, "txtNomeUsuario").Text = nome;
                    Tela.Controle<TextEdit>(tela, "txtNomeCompleto").Text = "USUARIO DE TESTE";
                    Tela.Controle<TextEdit>(tela, "txtSenha").Text = "senha123";
                    Tela.Controle<LookUpEdit>(tela, "luPerfilUsuario").EditValue = perfil.Codigo;
                    Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnSalvarUsuario").Single());
                }
                var usuario = usuarioDAO.ValidarUsuarioSenha(nome);
                Assert.Equal(perfil.Codigo, usuario.CodigoPerfil);
                Assert.Equal("USUARIO DE TESTE", usuario.NomeCompleto);
            }
            finally
            {
                var usuario = usuarioDAO.ValidarUsuarioSenha(nome);
                if (usuario != null) usuarioDAO.Excluir(usuario);
                foreach (var perfil in perfilDAO.RetornarTodos().Where(p => p.Descricao == descricao))
                    perfilDAO.Excluir(perfil);
            }
        }

        [Fact]
        public void O_importador_grava_os_veiculos_do_arquivo_e_cria_a_unidade()
        {
            int codigoCliente = new System.Random().Next(100000, int.MaxValue);
            string arquivo = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllLines(arquivo, new[] { "NumeroApartamento;Placa;Marca;Modelo;Cor", "101;ABC1D23;FIAT;UNO;BRANCO", "102;XYZ9K87;VW;GOL;PRATA", "" });
            var veiculoDAO = new PRT_VeiculoDAO();
            try
            {
                using (var tela = new frmImportador(TipoImportacaoEnum.Veiculos))
                    Assert.Equal(new[] { 2, 0 }, tela.Importar(TipoImportacaoEnum.Veiculos, codigoCliente, arquivo));

                var veiculos = veiculoDAO.RetornaListaPorCliente(codigoCliente);
                Assert.Equal(new[] { "ABC1D23", "XYZ9K87" }, veiculos.Select(v => v.Placa).OrderBy(p => p));
                Assert.Equal("UNO", veiculos.Single(v => v.NumeroApartamento == "101").Modelo);
                Assert.NotNull(new PRT_ApartamentoDAO().RetornaApartamentoPorCodigoClienteNumeroApartamento(codigoCliente, "102"));
            }
            finally
            {
                System.IO.File.Delete(arquivo);
                foreach (var veiculo in veiculoDAO.RetornaListaPorCliente(codigoCliente))
                    veiculoDAO.Excluir(veiculo);
            }
        }
    }
}
