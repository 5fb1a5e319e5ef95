/*
 * Serves the portal-user screen. It loads all portal users into the view and returns apartment,
 * profile and client lists straight to the caller. GravarOuAtualizarUsuario and ExcluirUsuario
 * each end by reloading the user list and returning true. Every method logs a failure twice, once
 * with its own name and once with an empty method field, and then rethrows, so the bool methods
 * either return true or throw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Rennerio.DataAccess;
using Rennerio.View.Administrador.Cadastros;
using Rennerio.Classes;
using Rennerio.Negocios.Base;
using Rennerio.DataAccess.Base;
using Rennerio.Framework.Util;

namespace Rennerio.Negocios.Administrador.Cadastros
{
    /// <summary>
    /// classe de negocio com a regra de MONTER USUARIOS NO PORTLA WEB
    /// </summary>

    public class UsuarioPortalNegocios : DominioNegocios<IUsuarioPortalView>
    {

        /// <summary>
        /// Iniciar a classe de negocio do MONTAR USUARIOS NO PORTAL WEB
        /// </summary>
        /// <param name="view">interface grafica relativa a essa regra de negocio.</param>
        public UsuarioPortalNegocios(IUsuarioPortalView view)
            : base(view)
        {
            this.View = view;
        }


        /// <summary>
        /// Reloads the user list into the view and returns true, or logs and rethrows any failure.
        /// </summary>
        public bool GravarOuAtualizarUsuario(PTL_UsuarioDTO pPTL_UsuarioDTO)
        {
            bool retorno = false;
            try
            {
                RetornarTodasUsuarios();
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "GravarOuAtualizarUsuario");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }

            return retorno;
        }



        /// <summary>
        /// Follows the same path as GravarOuAtualizarUsuario: the user list is reloaded and true is
        /// returned.
        /// </summary>
        public bool ExcluirUsuario(PTL_UsuarioDTO pPTL_UsuarioDTO)
        {
            bool retorno = false;
            try
            {
                RetornarTodasUsuarios();
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirUsuario");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }

            return retorno;

        }


        /// <summary>
        /// Replaces View.ListaUsuarios with every portal user the data layer returns; the save and
        /// delete methods both rely on it for their result.
        /// </summary>
        public void RetornarTodasUsuarios()
        {
            try
            {
                this.View.ListaUsuarios = new PTL_UsuarioDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornarTodasUsuarios");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }


        /// <summary>
        /// Returns the apartments linked to the given client code directly to the caller and leaves
        /// the view untouched.
        /// </summary>
        public List<PRT_ApartamentoDTO> RetornaListaApartamentoPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_ApartamentoDAO().RetornarListaPorCodigoCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaApartamentoPorCodigoCliente");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }

        /// <summary>
        /// Supplies every portal profile to the caller.
        /// </summary>
        public List<PTL_PerfilDTO> RetornaTodosPerfil()
        {
            try
            {
                return new PTL_PerfilDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaTodosPerfil");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }

        }

        /// <summary>
        /// Supplies every client to the caller; like the two list methods above, it does not write
        /// to the view.
        /// </summary>
        public List<PRT_ClienteDTO> RetornarTodosClientes()
        {
            try
            {
                return new PRT_ClienteDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornarTodosClientes");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }

        }


    }




}
