/*
 * Drives the biometric terminal registration screen, filtered by client and brand. It reads the
 * selected terminal from the view and persists it through the terminal data-access object. Lists
 * are reloaded into the view after each change. Saving has one extra step for the "VIRDI" brand:
 * when the saved model comes back without a positive IDTerminal, it copies the generated Codigo
 * into IDTerminal and writes again. Unlike the other screens, this one clears the selection before
 * reloading the list.
 */
using System;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class BiometricoNegocios : Base.DominioNegocios<IBiometricoView>
    {
        private PRO_TerminalBiometricoDAO TerminalDAO = new PRO_TerminalBiometricoDAO();
                        
        public BiometricoNegocios(IBiometricoView view) : base(view) { }

        /// <summary>
        /// Both client code and brand must be set on the view, since the query uses both.
        /// </summary>
        public void RetornaListaTerminaisPorClienteMarca()
        {
            View.ListaTerminal = TerminalDAO.RetornaListaPorClienteMarca(View.CodigoCliente,View.Marca);
        }

        public Boolean SalvarOuAtualizarTerminal()
        {
            try
            {
                String pObjetoLogAntes = "";

                // A positive Codigo marks an existing terminal; a null terminal or a code of zero
                // or less is treated as new and gets no before-snapshot.
                if (View.Terminal?.Codigo > 0)
                {
                    var objetoAntes = TerminalDAO.RetornarPorCodigo(View.Terminal.Codigo);
                    if (objetoAntes != null && objetoAntes.Codigo > 0)
                        pObjetoLogAntes = RetornaLogObjeto(objetoAntes);
                }

                // The returned model is kept because the brand check below reads its IDTerminal
                // and Codigo.
                var _modelo = TerminalDAO.GravarOuAtualizar(View.Terminal, UsuarioConectado.NomeUsuario, true, "CADASTRAR - TERMINAL", pObjetoLogAntes);

                // Example: a new terminal saved under brand "VIRDI" comes back with Codigo 57 and
                // IDTerminal 0, so IDTerminal becomes 57. Other brands, or a positive IDTerminal,
                // skip this step.
                if (View.Marca == "VIRDI" && !(_modelo.IDTerminal > 0))
                {
                    _modelo.IDTerminal = _modelo.Codigo;
                    // This follow-up write passes false and two empty strings where the first
                    // write passed true, the audit label and the snapshot.
                    TerminalDAO.GravarOuAtualizar(View.Terminal, UsuarioConectado.NomeUsuario, false, "", "");
                }

                // The selection is cleared before the reload, so a failing reload still leaves
                // nothing selected.
                View.Terminal = null;
                RetornaListaTerminaisPorClienteMarca();
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarTerminal");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Failures are logged and return false; the list is not reloaded, so the view keeps its
        /// previous rows.
        /// </summary>
        public Boolean ExcluirTerminal()
        {
            try
            {
                TerminalDAO.Excluir(View.Terminal, UsuarioConectado.NomeUsuario, true, "CADASTRAR - TERMINAL");
                View.Terminal = null;
                RetornaListaTerminaisPorClienteMarca();
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirTerminal");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

    }
}
