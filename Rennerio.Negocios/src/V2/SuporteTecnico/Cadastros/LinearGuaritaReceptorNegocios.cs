/*
 * Manages the receptors attached to one Linear guard module. The client and module keys come from
 * the view's Guarita, not from a separate client field. Save and delete write through the receptor
 * DAO and clear the view's Receptor, then reload the module's receptor list. The reload handles
 * its own errors, so a completed write still returns true even if the refresh fails. Failures in
 * the write itself are logged and return false.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class LinearGuaritaReceptorNegocios : DominioNegocios<ILinearGuaritaReceptorView>
    {
        PRO_GuaritaReceptorDAO receptorDAO = new PRO_GuaritaReceptorDAO();
        public LinearGuaritaReceptorNegocios(ILinearGuaritaReceptorView view) : base(view)
        {
        }
        public void RetornaListaReceptores()
        {
            try
            {
                // Guarita must be set on the view; both keys are read from it. If it is null, the
                // exception is caught, logged and printed, and ListaReceptores is left unchanged.
                this.View.ListaReceptores = this.receptorDAO.RetornaListaReceptoresPorClienteModulo(this.View.Guarita.CodigoCliente, this.View.Guarita.Codigo);
            }
            catch (Exception ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "Erro ao Retornar Lista", ex, "RetornaListaReceptores");
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        public bool SalvarOuAtualizarReceptor()
        {
            try
            {
                //pega o objeto antigo antes da alteração para salvar o log com o valor antigo e novo
                string objetoAntigoLog = "";
                // A null Receptor or Codigo 0 means there is no stored copy to compare. A positive
                // Codigo, say 4, loads the saved receptor so the DAO can log old and new values.
                if (this.View.Receptor?.Codigo > 0)
                {
                    var objAntigo = this.receptorDAO.RetornarPorCodigo(this.View.Receptor.Codigo);
                    if (objAntigo != null && objAntigo.Codigo > 0)
                        objetoAntigoLog = RetornaLogObjeto(objAntigo);
                }

                this.receptorDAO.GravarOuAtualizar(this.View.Receptor, UsuarioConectado.NomeUsuario, true, "CADASTRAR - RECEPTOR GUARITA", objetoAntigoLog);

                // Clearing before the refresh is harmless, because RetornaListaReceptores reads
                // only Guarita, never Receptor.
                this.View.Receptor = null;
                // Cannot raise an exception into the catch below, since it catches its own.
                this.RetornaListaReceptores();

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarReceptor");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        public bool ExcluirReceptor()
        {
            try
            {
                //se foi selecionado opcao excluir nesse cadastro chama o metodo excluir e grava o log
                this.receptorDAO.Excluir(this.View.Receptor, UsuarioConectado.NomeUsuario, true, "CADASTRAR - RECEPTOR GUARITA");

                //set null no objeto para limpeza de tela
                this.View.Receptor = null;
                // Runs after the delete and the clearing, and any refresh error stays inside this
                // call.
                this.RetornaListaReceptores();

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirReceptor");
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
