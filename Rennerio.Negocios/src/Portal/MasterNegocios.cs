/*
 * Business layer for the portal's master view: user lookup by login and password, the profile
 * list, the client lookup and the client-administrator association lookup, each delegated to a
 * newly created DAO. On failure most methods write the error through GravarLogErro twice, once
 * tagged with the method name and once without it, and then rethrow.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal;
using System;
using System.Collections.Generic;

namespace Rennerio.Negocios.Portal
{
    public class MasterNegocios : DominioNegocios<IMasterView>
    {
        public MasterNegocios(IMasterView view) : base(view)
        {
            this.View = view;
        }

        /// <summary>
        /// Finds a user by login name and password in one DAO call; what comes back when nothing
        /// matches is decided by PTL_UsuarioDAO.
        /// </summary>
        public PTL_UsuarioDTO RetornaUsuarioPorUsuarioSenha(string pUsuario, string pSenha)
        {
            try
            {
                return new PTL_UsuarioDAO().RetornaUsuarioPorUsuarioSenha(pUsuario, pSenha);

            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaUsuarioPorUsuarioSenha");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);

                throw ex;
            }
        }

        /// <summary>
        /// Returns every profile, unfiltered.
        /// </summary>
        public List<PTL_PerfilDTO> RetornaTodosPerfil()
        {
            try
            {
                return new PTL_PerfilDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaTodosPerfil");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);

                throw ex;
            }
        }

        /// <summary>
        /// Logs once and rethrows with a bare throw, which keeps the exception's original stack
        /// trace for the caller.
        /// </summary>
        public PRT_ClienteDTO RetornaClientePorCodigo(int pCodigo)
        {
            try
            {
                return new PRT_ClienteDAO().RetornaPorCodigoCliente(pCodigo);
            }
            catch (Exception ex)
            {

                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaClientePorCodigo");
                throw;
            }
        }

        /// <summary>
        /// Same association lookup as in AssociarAdministradoraNegocios, here for the master view.
        /// </summary>
        public PTL_AssociaClienteAdministradorDTO RetornaAssociacaoAdministradoraPorCodigoUsuario(int pCodigoCliente, int pCodigoUsuario)
        {
            try
            {
                return new PTL_AssociaClienteAdministradorDAO().RetornaAssociacaoAdministradoraPorCodigoUsuario(pCodigoCliente, pCodigoUsuario);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaAssociacaoAdministradoraPorCodigoUsuario");
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex);

                throw ex;
            }
        }
    }
}
