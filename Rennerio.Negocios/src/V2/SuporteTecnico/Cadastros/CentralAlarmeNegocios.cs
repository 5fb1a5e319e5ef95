/*
 * Drives the alarm central registration screen for one client. It reads the client code and the
 * selected central from the view, persists through one data-access object and writes refreshed
 * lists back. Save records an audit snapshot of an existing central before writing it. Both save
 * and delete reload the client's centrals and then clear the selection. Errors are logged and
 * reported by returning false.
 */
using System;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View.V2.SuporteTecnico.Cadastros;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class CentralAlarmeNegocios : Base.DominioNegocios<ICentralAlarmeView>
    {
        private PRO_CentralDeAlarmeDAO CentralDAO = new PRO_CentralDeAlarmeDAO();
                
        public CentralAlarmeNegocios(ICentralAlarmeView view) : base(view) { }

        public void RetornaListaCentraisPorCliente()
        {
            // Replaces the view's list with every central stored for the current client code.
            View.ListaCentrais = CentralDAO.RetornarListaPorCliente(View.CodigoCliente);
        }

        public Boolean SalvarOuAtualizarCentral()
        {
            try
            {
                String pObjetoLogAntes = "";

                // Evaluates to false for a null Central as well as for a Codigo of zero or less,
                // so only records that already exist get a before-snapshot.
                if (View.Central?.Codigo > 0)
                {
                    var objetoAntes = CentralDAO.RetornarPorCodigo(View.Central.Codigo);
                    if (objetoAntes != null && objetoAntes.Codigo > 0)
                        pObjetoLogAntes = RetornaLogObjeto(objetoAntes);
                }

                // The before-snapshot passed here is empty for inserts and holds the old stored
                // state for updates.
                var objetoDepois = CentralDAO.GravarOuAtualizar(View.Central, UsuarioConectado.NomeUsuario, true, "CADASTRAR - CENTRAL ALARME", pObjetoLogAntes);

                // If the reload fails after a successful write, the selection is kept and the
                // method still returns false.
                RetornaListaCentraisPorCliente();
                View.Central = null;
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarCentral");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Uses the same audit label as the save path, so deletes and edits are recorded under one
        /// operation name.
        /// </summary>
        public Boolean ExcluirCentral()
        {
            try
            {
                CentralDAO.Excluir(View.Central, UsuarioConectado.NomeUsuario, true, "CADASTRAR - CENTRAL ALARME");
                RetornaListaCentraisPorCliente();
                View.Central = null;
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirCentral");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

    }
}
