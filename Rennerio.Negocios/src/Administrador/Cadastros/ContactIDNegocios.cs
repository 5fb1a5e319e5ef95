/*
 * Handles Contact ID records, whose Codigo is a string. It offers a lookup by code, saving with an
 * audit snapshot, listing into the view and deleting. After a save or delete the view's list is
 * reloaded, but only deletion also clears the view's current record. Every failure is logged with
 * the method name and rethrown.
 */
using System;
using System.Windows.Forms;
using Rennerio.DataAccess;
using Rennerio.View.Administrador.Cadastros;
using Rennerio.Classes;
using Rennerio.Negocios.Base;

namespace Rennerio.Negocios.Administrador.Cadastros
{
    public class ContactIDNegocios : DominioNegocios<IContactIDView>
    {
        /// <summary>
        /// Shared DAO for saving, listing and deleting; the lookup method creates its own instance.
        /// </summary>
        private ADM_ContactIDDAO contactIDDAO;

        public ContactIDNegocios(IContactIDView view) : base(view)
        {
            contactIDDAO = new ADM_ContactIDDAO();
            View = view;
        }

        public ADM_ContactIDDTO RetornaContactIDPorCodigo(string pContactID)
        {
            try
            {
                return new ADM_ContactIDDAO().RetornarPorCodigo(pContactID);
            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaContactIDPorCodigo");
                throw ex;
            }
        }

        public bool GravarContactID(ADM_ContactIDDTO pContactIDDTO)
        {
            bool retorno = false;
            try
            {
                string logObjeto = "";

                ADM_ContactIDDTO dto = contactIDDAO.RetornarPorCodigo(pContactIDDTO.Codigo);
                // Because the code is a string, an existing record is recognized by a non-empty
                // Codigo rather than a positive number. The previous state is serialized for the
                // audit entry only in that case.
                if (dto != null && dto.Codigo != "")
                    logObjeto = RetornaLogObjeto(dto);

                contactIDDAO.GravarOuAtualizar(pContactIDDTO,
                                                     UsuarioConectado.NomeUsuario,
                                                     true, "CADASTRAR - CONTACT ID",
                                                     logObjeto);

                // The saved record stays in View.ContactID, since only Excluir clears it.
                RetornaListaContactID();

                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "GravarContactID");
                throw ex;
            }
            // Returns true or throws, since the catch always rethrows.
            return retorno;
        }

        public void RetornaListaContactID()
        {
            try
            {
                this.View.ListaContactID = contactIDDAO.RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaContactID");
                throw ex;
            }
        }

        public bool Excluir(ADM_ContactIDDTO pContactIDDTO)
        {
            bool retorno = false;
            try
            {
                contactIDDAO.Excluir(pContactIDDTO, UsuarioConectado.NomeUsuario, true, "CADASTRAR - CONTACT ID");
                View.ContactID = null;
                RetornaListaContactID();
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "Excluir");
                throw ex;
            }
            return retorno;
        }

    }
}
