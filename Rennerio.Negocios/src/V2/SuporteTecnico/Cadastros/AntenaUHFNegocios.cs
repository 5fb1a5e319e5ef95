/*
 * Drives the UHF antenna registration screen for one client. It reads the client code, brand and
 * selected antenna from the view and persists them through the antenna data-access object.
 * Refreshed lists are written back to the view. Save and delete both write first, then reload the
 * list, then clear the selection, so after a successful call the view shows the stored state.
 * Actuator lists for the same client come from a second data-access object.
 */
using System;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View.V2.SuporteTecnico.Cadastros;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class AntenaUHFNegocios : Base.DominioNegocios<IAntenaUHFView>
    {
        private PRO_AntenaUHFDAO AntenaDAO = new PRO_AntenaUHFDAO();
        private PRT_AcionadorDAO AcionadorDAO = new PRT_AcionadorDAO();
                
        public AntenaUHFNegocios(IAntenaUHFView view) : base(view) { }

        /// <summary>
        /// Filters by both client code and brand, so after either one changes on the view this must
        /// be called again to get a matching list.
        /// </summary>
        public void RetornaListaAntenasPorCliente()
        {
            View.ListaAntenas = AntenaDAO.RetornaListaPorClienteMarca(View.CodigoCliente,View.Marca);
        }

        public Boolean SalvarOuAtualizarAntena()
        {
            try
            {
                String pObjetoLogAntes = "";

                // The null-conditional comparison is false when Antena is null or its Codigo is
                // zero or less. New records therefore skip the snapshot and are written with an
                // empty before-text.
                if (View.Antena?.Codigo > 0)
                {
                    var objetoAntes = AntenaDAO.RetornarPorCodigo(View.Antena.Codigo);
                    if (objetoAntes != null && objetoAntes.Codigo > 0)
                        pObjetoLogAntes = RetornaLogObjeto(objetoAntes);
                }

                // The before-snapshot has to be read ahead of this write, because afterward the
                // stored row already holds the new values.
                var objetoDepois = AntenaDAO.GravarOuAtualizar(View.Antena, UsuarioConectado.NomeUsuario, true, "CADASTRAR - ANTENA UHF", pObjetoLogAntes);

                RetornaListaAntenasPorCliente();
                View.Antena = null;
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Gravar ou Atualizar/ Erro ao enviar configurações", ex, "SalvarOuAtualizarAntena");
                // Unlike delete, a failed save is rethrown after logging, so this method never
                // returns false and callers must catch the exception themselves.
                throw;
            }
        }

        public Boolean ExcluirAntena()
        {
            try
            {
                AntenaDAO.Excluir(View.Antena, UsuarioConectado.NomeUsuario, true, "CADASTRAR - ANTENA UHF");
                RetornaListaAntenasPorCliente();
                View.Antena = null;
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirAntena");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            // Reached only after a failed delete has been logged; the list and the selection are
            // left unchanged.
            return false;
        }

        public void RetornaListaAcionadores()
        {
            View.ListaAcionadores = AcionadorDAO.RetornaListaPorCliente(View.CodigoCliente);
        }
    }
}
