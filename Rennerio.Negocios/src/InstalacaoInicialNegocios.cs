/*
 * Business logic for the initial installation screen. The constructor pushes the current Parametro
 * into the view. SalvarParametros saves the view's parameters and hands the saved object back to
 * the view. RetornaContactIDObrigatorios loads the fixed set of contact IDs listed in
 * UtilForms.ContactIDsObrigatorios. SalvarOuAtualizarContactID saves one of them under the
 * connected user's name.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Rennerio.Negocios
{
    public class InstalacaoInicialNegocios : DominioNegocios<IInstalacaoInicialView>
    {
        private readonly ADM_ParametroDAO parametroDAO = new ADM_ParametroDAO();
        private readonly ADM_ContactIDDAO contactIDDAO = new ADM_ContactIDDAO();
        public InstalacaoInicialNegocios(IInstalacaoInicialView view) : base(view)
        {
            // The view starts from whatever Parametro holds when this object is built.
            View.Parametro = Parametro;
        }

        public bool SalvarParametros()
        {
            try
            {
                // The object returned by GravarOuAtualizar replaces Parametro and is then given
                // back to the view, so both hold the saved copy.
                Parametro = parametroDAO.GravarOuAtualizar(View.Parametro, "SISTEMA", true, "INICIALIZAÇÃO", "");
                View.Parametro = Parametro;
                return true;
            }
            catch (Exception ex)
            {
                // A failure is only printed to debug output, and the caller sees false.
                Debug.Print(ex.Message);
            }
            return false;
        }

        public List<ADM_ContactIDDTO> RetornaContactIDObrigatorios()
        {
            return contactIDDAO.RetornaListaPorArrayContactID(Framework.Utils.UtilForms.ContactIDsObrigatorios);
        }

        public void SalvarOuAtualizarContactID(ADM_ContactIDDTO pContactID)
        {
            try
            {
                contactIDDAO.GravarOuAtualizar(pContactID, UsuarioConectado.NomeUsuario);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                // Unlike SalvarParametros, this rethrows, so the caller must handle the failure.
                throw;
            }
        }
    }
}
