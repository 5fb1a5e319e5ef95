/*
 * Presenter for NUC records listed by View.CodigoCliente. Save logs the stored copy of an existing
 * record, writes it, reloads the list and clears View.NUC. Delete writes and reloads the same way.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class NucSemPararNegocios : DominioNegocios<INucSemPararView>
    {
        private PRO_NUCSemPararDAO NucDAO = new PRO_NUCSemPararDAO();

        public NucSemPararNegocios(INucSemPararView view) : base(view)
        {
        }

        /// <summary>
        /// This loads NUC records for the view's customer. Save and delete both call it to refresh
        /// the view.
        /// </summary>
        public void RetornaListaLPRPorCliente()
        {
            View.ListaNUC = NucDAO.RetornaListaPorCliente(View.CodigoCliente);
        }

        public bool SalvarOuAtualizarNUC()
        {
            try
            {
                string stringLogBanco = "";

                // A null selection or a Codigo of 0 skips the lookup, so an insert carries no
                // prior snapshot.
                if (View.NUC?.Codigo > 0)
                {
                    var nucBanco = NucDAO.RetornarPorCodigo(View.NUC.Codigo);

                    if (nucBanco != null && nucBanco.Codigo > 0)
                        stringLogBanco = RetornaLogObjeto(nucBanco);
                }

                NucDAO.GravarOuAtualizar(View.NUC, UsuarioConectado.NomeUsuario, true, "CADASTRAR - ANTENA UHF - SEM PARAR - NUC", stringLogBanco);
                RetornaListaLPRPorCliente();
                View.NUC = null;

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarNUC");
                // A save failure is logged and then rethrown, so callers receive the exception
                // rather than false. As a result, this method only ever returns true.
                throw;
            }
        }

        public bool ExcluirNuc()
        {
            try
            {
                NucDAO.Excluir(View.NUC, UsuarioConectado.NomeUsuario, true, "CADASTRAR - ANTENA UHF - SEM PARAR - NUC");
                RetornaListaLPRPorCliente();
                View.NUC = null;

                return true;
            }
            catch(Exception ex)
            {
                // Delete keeps the log-and-return-false pattern. Callers therefore have to handle
                // both a false result from here and an exception from save.
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao excluir", ex, "ExcluirNuc");
                Debug.Print(ex.Message);
            }

            return false;
        }
    }
}
