/*
 * Manages user profiles for IPerfilView through one ADM_PerfilUsuarioDAO created in the
 * constructor. Saves and deletes reload View.ListaPerfils afterwards. Errors are logged and
 * swallowed, so the save and delete operations report failure through a false result, and a failed
 * list fetch leaves the view's previous list in place.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Administrador.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.Administrador.Cadastros
{
    public class PerfilNegocios : DominioNegocios<IPerfilView>
    {
        private readonly ADM_PerfilUsuarioDAO perfilUsuarioDAO;

        public PerfilNegocios(IPerfilView view) : base(view)
        {
            View = view;
            perfilUsuarioDAO = new ADM_PerfilUsuarioDAO();
        }

        public void RetornaTodosPerfils()
        {
            try
            {
                View.ListaPerfils = perfilUsuarioDAO.RetornarTodos();
            }
            catch (Exception ex)
            {
                // There is no rethrow here. When a save or delete has already succeeded and then
                // calls this method, a failed reload still lets that method return true.
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaTodosPerfils");
            }
        }

        public bool GravarPerfilDoUsuario(ADM_PerfilUsuarioDTO pPerfilDoUsuarioDTO)
        {
            bool valida = false;

            try
            {

                
                // Holds the stored profile's state before an update so the audit entry records it.
                // It stays empty for a new profile with Codigo 0 or less.
                string strLogInformacao = "";

                if (pPerfilDoUsuarioDTO != null && pPerfilDoUsuarioDTO.Codigo > 0)
                {
                    ADM_PerfilUsuarioDTO perfilUsuarioDTO = perfilUsuarioDAO.RetornarPorCodigo(pPerfilDoUsuarioDTO.Codigo);
                    if (perfilUsuarioDTO != null && perfilUsuarioDTO.Codigo > 0)
                        strLogInformacao = Rennerio.Negocios.Base.DominioNegocios<IPerfilView>.RetornaLogObjeto(perfilUsuarioDTO);
                }

                perfilUsuarioDAO.GravarOuAtualizar(pPerfilDoUsuarioDTO, UsuarioConectado.NomeUsuario, true, "CADASTRAR - PERFIL", strLogInformacao);
                RetornaTodosPerfils();
                valida = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "GravarPerfilDoUsuario");
            }

            return valida;
        }

        public bool ExcluirPerfilDoUsuario(ADM_PerfilUsuarioDTO pPerfilDoUsuarioDTO)
        {
            bool valida = false;

            try
            {
                perfilUsuarioDAO.Excluir(pPerfilDoUsuarioDTO, UsuarioConectado.NomeUsuario, true, "CADASTRAR - PERFIL");
                // The current profile is cleared before the reload so the view no longer points at
                // the deleted record.
                View.Perfil = null;
                RetornaTodosPerfils();
                valida = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirPerfilDoUsuario");
            }

            return valida;
        }

    }
}
