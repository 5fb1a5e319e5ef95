using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.Administrador.Cadastros;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.Administrador.Cadastros
{
    /// <summary>
    /// Classe de negócios Empresas.
    /// </summary>
    public class EmpresasNegocios : DominioNegocios<IEmpresasView>
    {
        #region COMPONENTES DE ACESSO A DADOS

        private PRT_EmpresaDAO empresaDAO = new PRT_EmpresaDAO();

        #endregion

        /// <summary>
        /// Construtor com injeção da view.
        /// </summary>
        /// <param name="view">View a ser utilizada.</param>
        public EmpresasNegocios(IEmpresasView view) : base(view) { }

        /// <summary>
        /// Metodo responsável por retornar lista de empresas
        /// </summary>
        public void RetornaListaEmpresas()
        {
            // Lists every company without a client filter, unlike the other lists, which are
            // scoped by client.
            View.ListaEmpresas = empresaDAO.RetornarTodos();
        }

        /// <summary>
        /// Metodo responsável por salvar ou atualziar uma empresa
        /// </summary>
        /// <returns></returns>
        public Boolean SalvarOuAtualizarEmpresa()
        {
            try
            {
                // The previous record is read before writing so the log can hold the state being
                // replaced; new companies log an empty string.
                String log = "";
                //pega objeto na base para comparar
                if (View.Empresa?.Codigo > 0)
                {
                    PRT_EmpresaDTO empresaOld = empresaDAO.RetornarPorCodigo(View.Empresa.Codigo);
                    if (empresaOld != null && empresaOld.Codigo > 0)
                        log = RetornaLogObjeto(empresaOld);
                }
                //grava ou atualiza objeto
                empresaDAO.GravarOuAtualizar(View.Empresa, UsuarioConectado.NomeUsuario, true, "CADASTRAR - EMPRESA", log);
                // The list is reloaded before the selection is cleared, so the view shows the
                // stored data.
                RetornaListaEmpresas();
                View.Empresa = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarEmpresa");
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Metodo responsável por excluir uma empresa
        /// </summary>
        /// <returns></returns>
        public Boolean ExcluirEmpresa()
        {
            try
            {
                // No dependency check is made before deleting; a failure is logged and reported as
                // false.
                empresaDAO.Excluir(View.Empresa, UsuarioConectado.NomeUsuario, true, "CADASTRAR - EMPRESA");
                RetornaListaEmpresas();
                View.Empresa = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirEmpresa");
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }
    }
}
