/*
 * Checks ADM_UsuarioDAO and the V2 DAO on users with random names. One user is stored with a plain
 * password, and one in hash form, where Senha holds a placeholder and SenhaHash holds the hash.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using System;
using Xunit;

namespace Rennerio.Tests.DataAccess
{
    /// <summary>
    /// A busca do usuário que o login faz, e a troca da senha antiga pelo hash que ele grava em seguida;
    /// a senha validada pelos DAOs é a do próprio usuário, em texto ou hash.
    /// </summary>
    [Collection("Banco")]
    public class LoginUsuarioTests
    {
        [Fact]
        public void LoginAchaOUsuarioPeloNomeEGravaOHashDaSenha()
        {
            string nome = "OPERADOR" + new Random().Next(1000000);
            ADM_UsuarioDAO usuarioDAO = new ADM_UsuarioDAO();
            // Saved with a plain password only, so the row is read back below with Hash false.
            usuarioDAO.GravarOuAtualizar(new ADM_UsuarioDTO(nome) { NomeCompleto = "OPERADOR TESTE", Senha = "1234" });

            Assert.True(usuarioDAO.ValidarNomeUsuario(nome));
            Assert.False(usuarioDAO.ValidarNomeUsuario(nome + "X"));
            // An unknown name gives null rather than throwing.
            Assert.Null(usuarioDAO.ValidarUsuarioSenha(nome + "X"));

            ADM_UsuarioDTO usuario = usuarioDAO.ValidarUsuarioSenha(nome);
            Assert.False(usuario.Hash);
            Assert.Equal("1234", usuario.Senha);

            usuario.SenhaHash = UtilClasses.GetHash(usuario.Senha);
            usuario.Senha = "#DESCONTINUADO#";
            usuario.Hash = true;
            // The hash, the placeholder and the Hash flag are saved together. A user with Hash
            // true is checked against SenhaHash, as the second test shows.
            usuarioDAO.GravarOuAtualizar(usuario);

            ADM_UsuarioDTO relido = usuarioDAO.ValidarUsuarioSenha(nome);
            Assert.True(relido.Hash);
            Assert.Equal("#DESCONTINUADO#", relido.Senha);
            Assert.True(UtilClasses.VerifyHash("1234", relido.SenhaHash));
        }

        [Fact]
        public void SenhaSoValeParaOProprioUsuarioNosDoisDAOs()
        {
            string nome = "OPERADOR" + new Random().Next(1000000);
            ADM_UsuarioDAO usuarioDAO = new ADM_UsuarioDAO();
            usuarioDAO.GravarOuAtualizar(new ADM_UsuarioDTO(nome) { NomeCompleto = "OPERADOR TESTE", Senha = "1234" });
            // The second user is in hash form with another password. The checks below show that
            // one user's password is refused for the other.
            usuarioDAO.GravarOuAtualizar(new ADM_UsuarioDTO(nome + "B") { NomeCompleto = "OPERADOR TESTE", Senha = "#DESCONTINUADO#", SenhaHash = UtilClasses.GetHash("5678"), Hash = true });
            var usuarioDAOV2 = new Rennerio.DataAccess.V2.ADM_UsuarioDAO();

            Assert.True(usuarioDAO.ValidarSernha(nome, "1234"));
            Assert.False(usuarioDAO.ValidarSernha(nome + "B", "1234"));
            Assert.True(usuarioDAO.ValidarSernha(nome + "B", "5678"));
            Assert.True(usuarioDAOV2.ValidarSenha(nome, "1234"));
            Assert.False(usuarioDAOV2.ValidarSenha(nome + "B", "1234"));
            Assert.True(usuarioDAOV2.ValidarSenha(nome + "B", "5678"));
        }
    }
}
