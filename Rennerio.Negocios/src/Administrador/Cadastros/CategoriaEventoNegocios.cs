/*
 * Backs the event-category registration screen. It loads every category into the view, saves or
 * updates the category the view is editing, and deletes a given category. Saves and deletes both
 * clear the view's current category and then reload the list, so the screen ends up showing stored
 * data. Each failure is written to the error log with the method name and rethrown to the caller.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Administrador.Cadastros;
using System;

namespace Rennerio.Negocios.Administrador.Cadastros
{
    public class CategoriaEventoNegocios : DominioNegocios<ICategoriaEventoView>
    {
        public CategoriaEventoNegocios(ICategoriaEventoView view) : base(view)
        {
            View = view;
        }

        /// <summary>
        /// Replaces the view's list with every category the data layer returns; saves and deletes
        /// also call it.
        /// </summary>
        public void CarregarListaCategorias()
        {
            try
            {
                View.ListaCategoriaEventos = new ADM_CategoriaEventosDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "CarregarListaCategorias");
                throw ex;
            }
        }

        public bool GravarCategorias()
        {
            bool retorno = false;
            try
            {
                string logObjeto = "";

                // Reads the stored copy of the category being edited before it is overwritten, so
                // its serialized previous state can go into the audit entry. A new category, with
                // no stored row or with Codigo 0, leaves logObjeto empty.
                ADM_CategoriaEventosDTO dto = new ADM_CategoriaEventosDAO().RetornarPorCodigo(View.CategoriaEventos.Codigo);
                if (dto != null && dto.Codigo > 0)
                    logObjeto = RetornaLogObjeto(dto);

                dto = View.CategoriaEventos;

                new ADM_CategoriaEventosDAO().GravarOuAtualizar(dto,
                                                                         UsuarioConectado.NomeUsuario,
                                                                                true, "CADASTRAR - CATEGORIA EVENTO",
                                                                                logObjeto);
                View.CategoriaEventos = null;
                CarregarListaCategorias();
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "GravarCategorias");
                throw ex;
            }
            // Reached only after a successful save, because the catch rethrows, so callers get
            // true or an exception.
            return retorno;
        }

        public bool ExcluirCategorias(ADM_CategoriaEventosDTO pCategoriaEventosDTO)
        {
            bool retorno = false;
            try
            {
                // Deletes the category passed in rather than the view's current one, under the
                // same operation text used for saves.
                new ADM_CategoriaEventosDAO().Excluir(pCategoriaEventosDTO,
                                                                UsuarioConectado.NomeUsuario,
                                                                  true, "CADASTRAR - CATEGORIA EVENTO");
                View.CategoriaEventos = null;
                CarregarListaCategorias();
                retorno = true;

            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "ExcluirCategorias");
                throw ex;
            }
            return retorno;
        }

    }
}
