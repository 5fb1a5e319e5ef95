/*
 * Login business logic. Callers check the user name with ValidarLoginUsuario and then the password
 * with ValidarLoginUsuarioSenha. A record that still keeps a plain password is moved to a hash the
 * first time the password matches. AlterarStatusUsuario marks UsuarioConectado as online or
 * offline and records a Login or Logoff entry. Most methods log failures through GravarLogErro and
 * rethrow. AlterarStatusUsuario instead shows the error in a message box.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios
{
    public class LoginNegocios : DominioNegocios<ILoginView>
    {
        private const string senhaInvalida = "Senha invalida!";
        private readonly ADM_UsuarioDAO _usuarioDAO = new ADM_UsuarioDAO();
        private readonly ADM_ControleUsuarioDAO _controleDAO = new ADM_ControleUsuarioDAO();

        public LoginNegocios(ILoginView view) : base(view)
        {
            View = view;
        }


        public bool ValidarLoginUsuario(string pUsuario)
        {
            bool bRetorno = false;
            try
            {
                bRetorno = _usuarioDAO.ValidarNomeUsuario(pUsuario);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
            return bRetorno;
        }

        public ADM_UsuarioDTO ValidarLoginUsuarioSenha(string pUsuario, string pSenha)
        {
            ADM_UsuarioDTO retorno = null;
            try
            {
                retorno = _usuarioDAO.ValidarUsuarioSenha(pUsuario);
                // Hash tells which field holds the credential: SenhaHash, checked with VerifyHash,
                // or the plain Senha field.
                if (retorno.Hash)
                {
                    if (!UtilClasses.VerifyHash(pSenha, retorno.SenhaHash))
                        throw new Exception(senhaInvalida);
                }
                else
                {
                    // Equals on a string is an exact, case-sensitive comparison, so "abc" does not
                    // match "ABC".
                    if (retorno.Senha.Equals(pSenha))
                    {
                        // Senha equals pSenha here, so the hash is of the typed password. The
                        // plain field is overwritten with a marker and the record is saved with
                        // Hash set. From then on the account takes the hashed branch.
                        var hash = UtilClasses.GetHash(retorno.Senha);
                        retorno.Senha = "#DESCONTINUADO#";
                        retorno.SenhaHash = hash;
                        retorno.Hash = true;
                        retorno = _usuarioDAO.GravarOuAtualizar(retorno);
                    } 
                    else
                        throw new Exception(senhaInvalida);
                }

                
            }
            catch (Exception ex)
            {
                // The wrong-password exception thrown above also lands here, so each failed
                // attempt is logged before being rethrown.
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
            return retorno;
        }

        public void AlterarStatusUsuario(bool pStatusUsuario)
        {
            try
            {
                // Nothing is saved or recorded when no user is connected.
                if (UsuarioConectado != null)
                {
                    UsuarioConectado.UsuarioConectado = pStatusUsuario;
                    // This is set to true for both login and logoff.
                    UsuarioConectado.DisponivelParaReceberLigacao = true;
                    _usuarioDAO.GravarOuAtualizar(UsuarioConectado);
                    // The status entry is written only after the user record has been saved.
                    if (pStatusUsuario) GravarStatusUsuario("Login");
                    else GravarStatusUsuario("Logoff");

                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user rather than rethrown, so callers cannot tell that
                // the update failed.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        public ADM_UsuarioDTO EsqueciLoginUsuario(string pUsuario)
        {
            ADM_UsuarioDTO retorno = null;
            try
            {
                retorno = _usuarioDAO.ValidarUsuarioPorNome(pUsuario);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
            return retorno;
        }

        public PRT_ClienteDTO RetornaCliente(int pCodigoCliente)
        {
            try
            {
                // A new DAO is created on each call instead of being kept in a field.
                return new PRT_ClienteDAO().RetornaPorCodigoCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
        }
    }
}
