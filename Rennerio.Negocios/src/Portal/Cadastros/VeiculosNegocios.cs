/*
 * Handles vehicle registration: saving View.Veiculo, refreshing View.ListaVeiculo for the
 * vehicle's client and apartment, and listing a client's apartments. The save runs before the
 * refresh so the reloaded list contains the stored vehicle. Every failure is logged with the
 * product, class and method name and then rethrown.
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
    public class VeiculosNegocios : DominioNegocios<IVeiculosView>
    {
        public VeiculosNegocios(IVeiculosView view)
            : base(view)
        {
            this.View = view;
        }

        /// <summary>
        /// Returns true only after both the write and the list refresh succeed. Any exception from
        /// either step is logged and rethrown, so false is never returned.
        /// </summary>
        public bool SalvarOuAtualizarVeiculo()
        {
            bool retorno = false;

            try
            {
                new PRT_VeiculoDAO().GravarOuAtualizar(this.View.Veiculo, "", false, "", "");

                RetornaListaVeiculosPorClienteApartamento(this.View.Veiculo.CodigoCliente, this.View.Veiculo.NumeroApartamento);
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarOuAtualizarVeiculo");
                throw ex;
            }

            return retorno;
        }

        /// <summary>
        /// Assigns the vehicles of one client apartment to View.ListaVeiculo.
        /// SalvarOuAtualizarVeiculo calls it, and it can also be called alone to fill the screen.
        /// </summary>
        public void RetornaListaVeiculosPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                this.View.ListaVeiculo = new PRT_VeiculoDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaVeiculosPorClienteApartamento");
                throw ex;
            }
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



    }
}
