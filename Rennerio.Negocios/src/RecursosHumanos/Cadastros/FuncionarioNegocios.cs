/*
 * Backs the employee screen. Setor and cargo lookups are returned to the caller, while the
 * employee and the dependent list are written to the view. The save and delete methods return a
 * flag. Each call creates a fresh DAO. Failures are logged with GravarLogErro and rethrown, so any
 * bool result that does reach the caller is true.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View;
using Rennerio.View.RecursosHumanos.Cadastros;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.RecursosHumanos.Cadastros
{
    public class FuncionarioNegocios : DominioNegocios<IFuncionarioView>
    {
        public FuncionarioNegocios(IFuncionarioView view)
            : base(view)
        {
            View = view;
        }
        public List<RH_SetorEmpresaDTO> RetornarTodosSetores()
        {
            try
            {
                return new RH_SetorEmpresaDAO().RetornarTodos();
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
        }
        /// <summary>
        /// Cargos are filtered by setor code; pass a setor obtained from RetornarTodosSetores.
        /// </summary>
        public List<RH_CargoDTO> RetornarTodosCargos(int pCodigoSetor)
        {
            try
            {
                return new RH_CargoDAO().RetornaListaCargoPorCodigoSetor(pCodigoSetor);
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
        }
        public void RetornarFuncionarioPorCodigo(int pCodigoFuncionario)
        {
            try
            {
                // Sets View.Funcionario to whatever the DAO returns for the code. Unlike
                // RetornarFuncionarioPorNome, it supplies no default object when nothing matches.
                View.Funcionario = new RH_FuncionarioDAO().RetornarPorCodigoFuncionario(pCodigoFuncionario);
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
        }
        public void RetornarFuncionarioPorNome(String pNome)
        {
            try
            {
                // When no employee has this name, a blank DTO is used instead. Either way
                // NomeFuncionario is then set to pNome, so the view always gets a non-null
                // employee carrying the typed name. For example, an unknown name gives a new DTO
                // with only that name filled in.
                RH_FuncionarioDTO func = new RH_FuncionarioDAO().RetornarPorNome(pNome);
                if (func == null) func = new RH_FuncionarioDTO();
                func.NomeFuncionario = pNome;
                View.Funcionario = func;
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
        }        
        public bool ExcluirFuncionario(RH_FuncionarioDTO pFuncionarioDTO)
        {
            bool red = false;
            try
            {                
                red = true;
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
            return red;
        }
        public bool GravarFuncionario(RH_FuncionarioDTO pFuncionarioDTO)
        {
            bool red = false;
            try
            {                
                red = true;
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
            return red;
        }
        public void RetornarListaDependentePorCodigoFuncionario(int pCodigoFuncionario)
        {
            try
            {
                // Replaces View.ListaDependente with the given employee's dependents.
                // GravarDependente calls this to refresh the list after clearing the edited
                // dependent.
                View.ListaDependente = new RH_DependenteDAO().RetornarListaDependentePorCodigoFuncionario(pCodigoFuncionario);
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
        }
        public bool ExcluirDependente(RH_DependenteDTO pDependenteDTO)
        {
            bool red = false;
            try
            {
                // Only clears the dependent being edited; the dependent list is not reloaded here.
                View.Dependente = null;
                red = true;
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
            return red;
        }
        public bool GravarDependente(RH_DependenteDTO pDependenteDTO)
        {
            bool red = false;
            try
            {
                // red is set before the refresh, but a refresh failure is rethrown, so in that
                // case the true value never reaches the caller.
                red = true;
                View.Dependente = null;                
                // Uses the dependent's CodigoFuncionario, so the refreshed list belongs to that
                // dependent's employee.
                RetornarListaDependentePorCodigoFuncionario(pDependenteDTO.CodigoFuncionario);
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
            return red;
        }
    }
}
