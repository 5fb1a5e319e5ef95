/*
 * Business layer for the apartment report view, with a single lookup that returns a client's
 * apartments from PRT_ApartamentoDAO; a failure is logged with the method name and rethrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Relatorio;
using System;
using System.Collections.Generic;

namespace Rennerio.Negocios.Portal.Relatorio
{
    public class ApartamentosNegocios : DominioNegocios<IApartamentoView>
    {
        public ApartamentosNegocios(IApartamentoView view) : base(view)
        {
            this.View = view;
        }

        /// <summary>
        /// DefaultNegocios offers the same query without error logging.
        /// </summary>
        public List<PRT_ApartamentoDTO> RetornaListaApartamentosPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_ApartamentoDAO().RetornarListaPorCodigoCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaListaApartamentosPorCodigoCliente");
                throw ex;
            }
        }
    }
}
