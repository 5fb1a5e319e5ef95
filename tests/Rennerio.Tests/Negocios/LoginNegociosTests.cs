using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Negocios;
using Rennerio.View;
using System;
using Xunit;

namespace Rennerio.Tests.Negocios
{
    /// <summary>
    /// Login: a password still stored as text is checked as text and replaced by its hash on the
    /// first right login; from then on only the hash is checked.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class LoginNegociosTests
    {
        private class Vista : ILoginView { }

        [Fact]
        public void A_senha_em_texto_vira_hash_no_primeiro_login_certo_e_so_a_senha_certa_entra()
        {
            const string nome = "TESTE.LOGIN.NEG";
            var dao = new ADM_UsuarioDAO();
            var anterior = dao.ValidarUsuarioSenha(nome);
            if (anterior != null)
                dao.Excluir(anterior);
            dao.GravarOuAtualizar(new ADM_UsuarioDTO { NomeUsuario = nome, NomeCompleto = "TESTE", Senha = "senha123", Hash = false });
            try
            {
                var negocios = new LoginNegocios(new Vista());

                Assert.Equal("Senha invalida!", Assert.Throws<Exception>(() => negocios.ValidarLoginUsuarioSenha(nome, "senha124")).Message);
                Assert.False(dao.ValidarUsuarioSenha(nome).Hash);

                negocios.ValidarLoginUsuarioSenha(nome, "senha123");
                var gravado = dao.ValidarUsuarioSenha(nome);
                Assert.True(gravado.Hash);
                Assert.Equal("#DESCONTINUADO#", gravado.Senha);
                Assert.Equal(UtilClasses.GetHash("senha123"), gravado.SenhaHash);

                Assert.Equal(nome, negocios.ValidarLoginUsuarioSenha(nome, "senha123").NomeUsuario);
                Assert.Throws<Exception>(() => negocios.ValidarLoginUsuarioSenha(nome, "#DESCONTINUADO#"));
            }
            finally
            {
                dao.Excluir(dao.ValidarUsuarioSenha(nome));
            }
        }
    }
}
