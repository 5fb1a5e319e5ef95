/*
 * Presenter for one customer's board records, keyed by View.CodigoCliente. Save snapshots an
 * existing record for the log, writes it through the DAO, clears View.Placa and reloads the list
 * into View.Placas. Delete does the same without the snapshot. Errors are logged and returned as
 * false.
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
    public class PlacaBravaNegocios : DominioNegocios<IPlacaBravaView>
    {
        private PRO_PlacaBravaDAO placaBravaDAO = new PRO_PlacaBravaDAO();
        
        public PlacaBravaNegocios(IPlacaBravaView view) : base(view)
        {
        }

        public void RetornaListaPorCliente()
        {
            var lista = placaBravaDAO.RetornaListaPorCliente(View.CodigoCliente);
            View.Placas = lista;
        }

        public bool SalvarOuAtualizar()
        {
            try
            {
                string stringLogBanco = "";

                // A null Placa or a Codigo of 0 skips the lookup, so inserts carry no prior
                // snapshot. A record missing from storage also leaves the snapshot at its initial
                // value.
                if (View.Placa?.Codigo > 0)
                {
                    var placaBanco = placaBravaDAO.RetornarPorCodigo(View.Placa.Codigo);

                    if (placaBanco != null && placaBanco.Codigo > 0)
                        stringLogBanco = RetornaLogObjeto(placaBanco);
                }
         
                placaBravaDAO.GravarOuAtualizar(View.Placa, UsuarioConectado.NomeUsuario, true, "CADASTRAR - BRAVA CONTROLADORA", stringLogBanco);
                // Clearing the selection before the reload is safe, because RetornaListaPorCliente
                // reads only View.CodigoCliente.
                View.Placa = null;
                RetornaListaPorCliente();

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizar");
                Debug.Print(ex.Message);
            }

            return false;
        }

        public bool Excluir()
        {
            try
            {
                // The selected record goes to the DAO without a lookup. If the call throws,
                // View.Placa keeps its value and the list is not reloaded.
                placaBravaDAO.Excluir(View.Placa, UsuarioConectado.NomeUsuario, true, "CADASTRAR - BRAVA CONTROLADORA");
                View.Placa = null;
                RetornaListaPorCliente();

                return true;
            }
            catch (Exception ex)
            {
                // Delete errors land in the same log as save failures and are told apart by the
                // message and method name passed here.
                GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao excluir", ex, "Excluir");
                Debug.Print(ex.Message);
            }

            return false;
        }
    }
}
