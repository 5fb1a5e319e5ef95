/*
 * Drives the battery bank registration screen for one client. It reads the client code and the
 * selected bank from the view and persists changes through one data-access object. Refreshed lists
 * are pushed back to the view. A successful save or delete reloads the client's list and then
 * clears the selection. Failures are logged, and the method returns false without rethrowing.
 */
using System;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View.V2.SuporteTecnico.Cadastros;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class BancoBateriaNegocios : Base.DominioNegocios<IBancoBateriaView>
    {
        private PRO_BancoBateriaDAO BancoDAO = new PRO_BancoBateriaDAO();
                
        public BancoBateriaNegocios(IBancoBateriaView view) : base(view) { }

        public void RetornaListaBancosPorCliente()
        {
            // Loads every bank for the client code currently on the view; the result replaces the
            // view's whole list.
            View.ListaBancos = BancoDAO.RetornarListaNoBreaksPorCliente(View.CodigoCliente);
        }

        public Boolean SalvarOuAtualizarBanco()
        {
            try
            {
                String pObjetoLogAntes = "";

                // False when Banco is null or has no positive Codigo, so an insert carries an
                // empty before-text into the audit.
                if (View.Banco?.Codigo > 0)
                {
                    var objetoAntes = BancoDAO.RetornarPorCodigo(View.Banco.Codigo);
                    if (objetoAntes != null && objetoAntes.Codigo > 0)
                        pObjetoLogAntes = RetornaLogObjeto(objetoAntes);
                }

                // Receives the snapshot taken before the write, so the audit entry can pair the
                // old state with the new one.
                var objetoDepois = BancoDAO.GravarOuAtualizar(View.Banco, UsuarioConectado.NomeUsuario, true, "CADASTRAR - BANCO BATERIA", pObjetoLogAntes);
                
                // The reload comes before the selection is cleared, so if it throws, the selection
                // stays on the view and the method returns false.
                RetornaListaBancosPorCliente();
                View.Banco = null;
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao salvar ou Atualizar", ex, "SalvarOuAtualizarBanco");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        public Boolean ExcluirBanco()
        {
            try
            {
                // Uses the same audit label as the save path, so both kinds of change are recorded
                // under one operation name.
                BancoDAO.Excluir(View.Banco, UsuarioConectado.NomeUsuario, true, "CADASTRAR - BANCO BATERIA");
                RetornaListaBancosPorCliente();
                View.Banco = null;
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirBanco");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

    }
}
