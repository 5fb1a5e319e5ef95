/*
 * Serves the setor screen by loading all company setores into View.ListaSetor.
 * GravarOuAtualizarSetor and ExcluirSetor clear the list, reload it from RH_SetorEmpresaDAO and
 * return true. The save path also clears View.SetorSelecionado afterwards. Failures are logged and
 * rethrown.
 */
using System;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Negocios.Base;
using Rennerio.View;
using Rennerio.View.RecursosHumanos.Cadastros;
using Rennerio.DataAccess;

namespace Rennerio.Negocios.RecursosHumanos.Cadastros
{
    public class SetorNegocios : DominioNegocios<ISetorView>
    {
        public SetorNegocios(ISetorView view)
            : base(view)
        {
            View = view;
        }
        public void RetornarTodosSetores()
        {
            try
            {
                View.ListaSetor = new RH_SetorEmpresaDAO().RetornarTodos();
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
        }        
        public bool GravarOuAtualizarSetor(RH_SetorEmpresaDTO pRH_SetorEmpresaDTO)
        {
            bool red = false;
            try
            {
                // Set to null first, so the view's list stays empty if the reload throws.
                View.ListaSetor = null;
                RetornarTodosSetores();
                // Cleared only after a successful reload, because an exception from
                // RetornarTodosSetores skips this line.
                View.SetorSelecionado = null;
                red = true;
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
            return red;
        }
        public bool ExcluirSetor(RH_SetorEmpresaDTO pRH_SetorEmpresaDTO)
        {
            bool red = false;
            try
            {
                View.ListaSetor = null;
                RetornarTodosSetores();
                red = true;
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
            return red;
        }
    }
}
