/*
 * Handles a mural screen for one client: the list is loaded by CodigoCliente through APT_MuralDAO,
 * and the view's current Mural is saved, updated or deleted. Each successful write reloads the
 * list before clearing View.Mural and returns true; any failure is logged and returns false.
 */
using System;
using System.Windows.Forms;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.GerenciamentoCentral.Cadastros;
using Rennerio.Classes;

namespace Rennerio.Negocios.GerenciamentoCentral.Cadastros
{
    public class MuralNegocios : DominioNegocios<IMuralView>
    {
        /// <summary>
        /// Public and 0 by default; the caller must set it before loading, since RetornaListaMural
        /// filters by it.
        /// </summary>
        public int CodigoCliente = 0;

        APT_MuralDAO aptMuralDAO = new APT_MuralDAO();
        public MuralNegocios(IMuralView view) : base(view)
        { 

        }

        /// <summary>
        /// Has no error handling, so a failure here reaches the caller; inside the save and delete
        /// methods it lands in their catch, and they return false even though the write has already
        /// happened.
        /// </summary>
        public void RetornaListaMural()
        {
            View.ListaMural = aptMuralDAO.RetornaListaMuralPorCliente(CodigoCliente);
        }

        public Boolean SalvarOuAtualizarMural()
        {
            try
            {
                // Empty for a new mural; for an existing one it holds the stored record as it was
                // before this write.
                string LogAntigo = "";
                if (View.Mural?.Codigo > 0)
                {
                    APT_MuralDTO MuralAntigo = aptMuralDAO.RetornarPorCodigo(View.Mural.Codigo);

                    if (MuralAntigo != null && MuralAntigo.Codigo > 0)
                        LogAntigo = RetornaLogObjeto(MuralAntigo);
                }

                aptMuralDAO.GravarOuAtualizar(View.Mural, UsuarioConectado.NomeUsuario, true, "CADASTRAR - MURAL", LogAntigo);
                RetornaListaMural();
                View.Mural = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                     "", ex, "SalvarOuAtualizarMural");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        public Boolean ExcluirMural()
        {
            try
            {
                aptMuralDAO.Excluir(View.Mural, UsuarioConectado.NomeUsuario, true, "CADASTRAR - MURAL");
                RetornaListaMural();
                View.Mural = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                     "", ex, "ExcluirMural");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
