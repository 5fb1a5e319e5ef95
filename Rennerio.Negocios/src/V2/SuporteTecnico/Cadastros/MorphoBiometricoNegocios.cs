/*
 * Handles the Morpho biometric terminal registration for a client. The view's client code drives
 * the list query, and the edited terminal is saved or deleted through the Morpho DAO. After a
 * write the list is reloaded and the selection cleared. On success the methods return true. Any
 * exception is logged under the method name, printed to debug output and reported as false.
 */
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.SuporteTecnico.Cadastros
{
    public class MorphoBiometricoNegocios : DominioNegocios<IMorphoBiometricoView>
    {
        PRO_IdemiaMorphoDAO MorphoDAO = new PRO_IdemiaMorphoDAO();
        public MorphoBiometricoNegocios(IMorphoBiometricoView view) : base(view)
        {
        }
        public void RetornaListaMorphoPorCliente()
        {
            // Replaces ListaMorpho with the terminals for CodigoCliente; errors propagate to the
            // caller.
            this.View.ListaMorpho = this.MorphoDAO.RetornaListaPorCodigoCliente(this.View.CodigoCliente);
        }
        public bool SalvarOuAtualizarMorpho()
        {
            try
            {
                string objetoAntigoLog = "";
                // The null-conditional comparison is false for a missing Morpho and for Codigo 0,
                // so new terminals skip the lookup. An existing one, say Codigo 9, has its stored
                // copy read and turned into the old-value log text first.
                if (this.View.Morpho?.Codigo > 0)
                {
                    var objAntigo = MorphoDAO.RetornarPorCodigo(this.View.Morpho.Codigo);
                    if (objAntigo != null && objAntigo.Codigo > 0)
                        objetoAntigoLog = RetornaLogObjeto(objAntigo);
                }

                // The write happens before the refresh, so a refresh exception returns false after
                // the terminal has already been saved.
                this.MorphoDAO.GravarOuAtualizar(this.View.Morpho, UsuarioConectado.NomeUsuario, true, "CADASTRAR - TERMINAL MORPHO", objetoAntigoLog);
                this.RetornaListaMorphoPorCliente();

                this.View.Morpho = null;

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarMorpho");
                Debug.Print(ex.Message);
            }
            return false;
        }
        public bool ExcluirMorpho()
        {
            try
            {
                //se foi selecionado opcao excluir nesse cadastro chama o metodo excluir e grava o log
                this.MorphoDAO.Excluir(this.View.Morpho, UsuarioConectado.NomeUsuario, true, "CADASTRAR - TERMINAL MORPHO");
                // Same ordering as the save: delete, then refresh, then clear.
                this.RetornaListaMorphoPorCliente();

                //set null no objeto para limpeza de tela
                this.View.Morpho = null;

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirMorpho");
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
