/*
 * Manages the mural items of IMuralView: it loads every item into View.ListaMural and saves or
 * deletes the item held in View.Item. After a successful write it reloads the list and clears
 * View.Item, so the view must set Item before each save or delete. The save and delete methods
 * report success as a bool and log any exception they swallow.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Movimentacoes;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Movimentacoes
{
    /// <summary>
    /// Classe que representa a descrição do Negócio do IMuralView.
    /// </summary>
    public class MuralNegocios : DominioNegocios<IMuralView>
    {
        private ADM_MuralDAO muralDAO = new ADM_MuralDAO();
        /// <summary>
        /// Construtor do MuralNegocios
        /// </summary>
        public MuralNegocios(IMuralView view)
            : base(view)
        { }

        public void CarregaListaMural()
        {
            try
            {
                // Errors are logged and swallowed, so ListaMural keeps its old value; since the
                // save and delete paths call this, a failed reload there still lets them return
                // true.
                View.ListaMural = muralDAO.RetornarTodos();
            }
            catch (Exception exc)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", exc, "CarregaListaMural");
            }
        }

        public bool SalvarItemMural()
        {
            try
            {
                string log = "";
                // Only an existing item (Codigo above zero) has its stored version read back and
                // turned into text by RetornaLogObjeto; that text goes to GravarOuAtualizar with
                // the "ADM MURAL" tag, while a new item with Codigo 0 is saved with an empty
                // string.
                if (View.Item != null && View.Item.Codigo > 0)
                {
                    ADM_MuralDTO dtoAntigo = muralDAO.RetornarPorCodigo(View.Item.Codigo);
                    if (dtoAntigo != null && dtoAntigo.Codigo > 0)
                        log = RetornaLogObjeto(dtoAntigo);
                }

                muralDAO.GravarOuAtualizar(View.Item, UsuarioConectado.NomeUsuario, true, "ADM MURAL", log);
                CarregaListaMural();
                // Item is cleared only after the write and the reload complete; if the write
                // throws, Item stays set and the method returns false.
                View.Item = null;
                return true;
            }
            catch (Exception exc)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", exc, "SalvarItemMural");
                Debug.Print(exc.Message);
            }
            return false;
        }

        public bool ExcluirItemMural()
        {
            try
            {
                string log = "";
                if (View.Item != null && View.Item.Codigo > 0)
                {
                    ADM_MuralDTO dtoAntigo = muralDAO.RetornarPorCodigo(View.Item.Codigo);
                    if (dtoAntigo != null && dtoAntigo.Codigo > 0)
                        log = RetornaLogObjeto(dtoAntigo);
                }
                // Deletion passes the view's item and the "ADM MURAL" tag; true is returned once
                // it and the reload finish, false if the delete throws.
                muralDAO.Excluir(View.Item, UsuarioConectado.NomeUsuario, true, "ADM MURAL");
                CarregaListaMural();
                View.Item = null;
                return true;
            }
            catch (Exception exc)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", exc, "ExcluirItemMural");
                Debug.Print(exc.Message);
            }

            return false;
        }

    }
}
