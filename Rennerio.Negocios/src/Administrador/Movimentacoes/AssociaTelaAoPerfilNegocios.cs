/*
 * Manages which screens each user profile can access. It loads all profiles, and the screen
 * associations of one profile, into the view, and it saves an association. After a save, the
 * association list is reloaded for the profile of the saved record, so the view shows the profile
 * that was just changed. Failures are logged with the method name and rethrown.
 */
using System;
using Newtonsoft.Json;
using System.Windows.Forms;
using Rennerio.DataAccess;
using Rennerio.View.Administrador.Movimentacoes;
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.Framework.Util;

namespace Rennerio.Negocios.Administrador.Movimentacoes
{
    /// <summary>
    /// classe de negocio com a regra de associação de tela por perfil.
    /// </summary>
    public class AssociaTelaAoPerfilNegocios : DominioNegocios<IAssociaTelaAoPerfilView>
    {

        private ADM_AssociaTelaPorPerfilDAO AssociaTelaPorPerfilDAO;

        /// <summary>
        /// Iniciar a classe de negocio de associação de tela por perfil.
        /// </summary>
        /// <param name="view">interface grafica relativa a essa regra de negocio.</param>
        public AssociaTelaAoPerfilNegocios(IAssociaTelaAoPerfilView view)
            : base(view)
        {
            View = view;
        }

        public void RetornaTodosPerfils()
        {
            try
            {
                View.ListaPerfils = new ADM_PerfilUsuarioDAO().RetornarTodos();

            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaTodosPerfils");
                throw ex;
            }
        }

        /// <summary>
        /// With no argument, the associations of profile code 1 are loaded.
        /// </summary>
        public void RetornaTodosTelasPerfils(int pCodigoPerfil = 1)
        {
            try
            {
                View.ListaAssociaTelaPorPerfil = new ADM_AssociaTelaPorPerfilDAO().RetornarPorCodigoPerfil(pCodigoPerfil);

            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaTodosTelasPerfils");
                throw ex;
            }
        }

        public bool GravarAssociaTelaPorPerfil(ADM_AssociaTelaPorPerfilDTO pAssociaTelaPorPerfilDTO)
        {
            bool retorno = false;
            try
            {
                // An empty string is passed as the previous-state snapshot, so the audit entry for
                // this operation carries no earlier version of the association.
                new ADM_AssociaTelaPorPerfilDAO().GravarOuAtualizar(pAssociaTelaPorPerfilDTO, UsuarioConectado.NomeUsuario, true, "ASSOCIA TELA POR PERFIL", "");
                RetornaTodosTelasPerfils(pAssociaTelaPorPerfilDTO.CodigoPerfil);
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "GravarAssociaTelaPorPerfil");
                throw ex;
            }
            // Returns true or throws, since the catch rethrows.
            return retorno;
        }
    }

}
