/*
 * Handles employee registration for one client apartment: it lists the client's apartments, saves
 * the employee held by the view and refreshes the view's employee list. Save and refresh are
 * chained, so after a successful save View.ListaFuncionario already reflects the stored record.
 * Errors are logged with the class and method name and then rethrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Cadastros;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.Portal.Cadastros
{
    public class FuncionariosNegocios : DominioNegocios<IFuncionariosView>
    {
        public FuncionariosNegocios(IFuncionariosView view)
            : base(view)
        {
            this.View = view;
        }

        public List<PRT_ApartamentoDTO> RetornaListaApartamentosPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_ApartamentoDAO().RetornarListaPorCodigoCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaApartamentosPorCodigoCliente");
                throw ex;
            }
        }

        /// <summary>
        /// Writes View.Funcionario, then reloads the list for that record's CodigoCliente and
        /// NumeroApartamento. The save must come first so the reload includes it. Returns true or
        /// throws, never false.
        /// </summary>
        public bool SalvarAtualizarFuncionario()
        {
            bool retorno = false;

            try
            {
                new PRT_FuncionarioDAO().GravarOuAtualizar(this.View.Funcionario, "", false, "", "");

                RetornaListaFuncionariosPorClienteApartamento(this.View.Funcionario.CodigoCliente, this.View.Funcionario.NumeroApartamento);
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarAtualizarFuncionario");
                throw ex;
            }

            return retorno;
        }

        /// <summary>
        /// Returns nothing; the result is pushed into View.ListaFuncionario for the view to
        /// display.
        /// </summary>
        public void RetornaListaFuncionariosPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                this.View.ListaFuncionario = new PRT_FuncionarioDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaFuncionariosPorClienteApartamento");
                throw ex;
            }
        }
    }
}
