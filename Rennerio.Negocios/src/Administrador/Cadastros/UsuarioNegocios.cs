/*
 * Maintains application users for IUsuarioView and supplies the monitoring group and profile lists
 * the user form needs, each from its own DAO held in a field. Saving hashes a newly supplied
 * password before the DAO call and then reloads the user list. Deleting reloads the list and
 * clears the current user. Failures are logged and rethrown.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Administrador.Cadastros;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.Administrador.Cadastros
{
    public class UsuarioNegocios : DominioNegocios<IUsuarioView>
    {
        private ADM_UsuarioDAO usuarioDAO = new ADM_UsuarioDAO();
        private ADM_GrupoMonitoramentoDAO grupoMonitoramentoDAO = new ADM_GrupoMonitoramentoDAO();
        private ADM_PerfilUsuarioDAO perfilUsuarioDAO = new ADM_PerfilUsuarioDAO();


        /// <summary>
        /// Construtor da classe
        /// </summary>
        /// <param name="view">View do Caso de Uso</param>
        public UsuarioNegocios(IUsuarioView view) : base(view)
        {
            View = view;
        }

        /// <summary>
        /// Método responsável por retornar todos os Usuarios.
        /// </summary>
        public void RetornaTodosUsuarios()
        {
            try
            {
                // The account named MANAGER is filtered out, so it never appears in the list this
                // screen edits.
                View.ListaUsuario = usuarioDAO.RetornarTodos().Where(w => w.NomeUsuario != "MANAGER").ToList();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaTodosUsuarios");
                throw ex;
            }
        }

        public ADM_UsuarioDTO retornaUsuarioPorNome(string nome)
        {
            // The user name serves as the lookup key passed to RetornarPorCodigo.
            return usuarioDAO.RetornarPorCodigo(nome);
        }

        public bool GravarUsuario(ADM_UsuarioDTO pUsuarioDTO)
        {
            bool valida = false;

            try
            {
                // Filled with the stored user's state, found by name, so the audit entry records
                // what the update overwrites. It stays empty when no stored user matches.
                string strLogInformacao = "";

                if (pUsuarioDTO != null && pUsuarioDTO.NomeUsuario.Trim().Length > 0)
                {
                    ADM_UsuarioDTO retornoDTO = usuarioDAO.RetornarPorCodigo(pUsuarioDTO.NomeUsuario);
                    if (retornoDTO != null && pUsuarioDTO.NomeUsuario.Trim().Length > 0)
                        strLogInformacao = Rennerio.Negocios.Base.DominioNegocios<IUsuarioView>.RetornaLogObjeto(retornoDTO);
                }

                // Hashes when the record is not yet hashed, or when it is already hashed and a new
                // password was typed. For example, editing a hashed user with Senha "" skips this
                // block and leaves SenhaHash untouched here, while Senha "x" gets rehashed.
                if (!pUsuarioDTO.Hash || (pUsuarioDTO.Hash && pUsuarioDTO.Senha.Length>0))
                {
                    string senhaHash = UtilClasses.GetHash(pUsuarioDTO.Senha);
                    // The plain password is replaced by a fixed marker so only SenhaHash carries
                    // the secret. Hash is set so later saves skip rehashing unless Senha is filled
                    // in again.
                    pUsuarioDTO.Senha = "#DESCONTINUADO#";
                    pUsuarioDTO.SenhaHash = senhaHash;
                    pUsuarioDTO.Hash = true;
                }

                usuarioDAO.GravarOuAtualizar(pUsuarioDTO, UsuarioConectado.NomeUsuario, true, "CADASTRO USUARIOS", strLogInformacao);
                RetornaTodosUsuarios();
                valida = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarUsuario");
                throw ex;
            }

            return valida;
        }

        public bool ExcluirUsuario(ADM_UsuarioDTO pUsuarioDTO)
        {
            bool valida = false;

            try
            {
                usuarioDAO.Excluir(pUsuarioDTO, UsuarioConectado.NomeUsuario, true, "CADASTRO USUARIOS");
                RetornaTodosUsuarios();
                // Cleared after the reload so the view drops the deleted user as its current
                // record.
                View.Usuario = null;
                valida = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ExcluirUsuario");
                throw ex;
            }

            return valida;
        }

        public void RetornaTodosGrupoMonitoramento()
        {
            try
            {
                View.ListaGrupoMonitoramento = grupoMonitoramentoDAO.RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaTodosGrupoMonitoramento");
                throw ex;
            }
        }

        public void RetornaTodosPerfils()
        {
            try
            {
                View.ListaPerfils = perfilUsuarioDAO.RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaTodosPerfils");
                throw ex;
            }
        }

    }
}
