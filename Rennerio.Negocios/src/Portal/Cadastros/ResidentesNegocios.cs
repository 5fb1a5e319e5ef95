/*
 * Handles resident registration in the same pattern as the employee class: apartments by client,
 * saving View.Residente, and refreshing View.ListaResidentes for the saved resident's client and
 * apartment. Each failure is logged twice, once tagged with the method name and once with an empty
 * name, and then rethrown.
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
    public class ResidentesNegocios : DominioNegocios<IResidentesView>
    {
        public ResidentesNegocios(IResidentesView view)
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
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }

        /// <summary>
        /// Saves View.Residente, then reloads the residents of its CodigoCliente and
        /// NumeroApartamento into the view so the new or changed row appears. If the reload fails,
        /// the save has already happened and the error surfaces from here, logged under both this
        /// method and the reload method.
        /// </summary>
        public bool SalvarAtualizarResidente()
        {
            bool retorno = false;

            try
            {
                new PRT_ResidenteDAO().GravarOuAtualizar(this.View.Residente, "", false, "", "");

                RetornaListaResidentesPorClienteApartamento(this.View.Residente.CodigoCliente, this.View.Residente.NumeroApartamento);
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarAtualizarResidente");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }

            return retorno;
        }

        /// <summary>
        /// Puts the result in View.ListaResidentes instead of returning it.
        /// </summary>
        public void RetornaListaResidentesPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                this.View.ListaResidentes = new PRT_ResidenteDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaResidentesPorClienteApartamento");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }
    }
}
