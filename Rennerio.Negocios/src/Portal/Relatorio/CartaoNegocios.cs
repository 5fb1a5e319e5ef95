/*
 * Business layer for the card report view: it lists all devices of a client through
 * PRT_DispositivoDAO, logging any failure with the method name before rethrowing it.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Relatorio;
using System;
using System.Collections.Generic;

namespace Rennerio.Negocios.Portal.Relatorio
{
    public class CartaoNegocios : DominioNegocios<ICartaoView>
    {
        public CartaoNegocios(ICartaoView view) : base(view)
        {
            this.View = view;
        }

        /// <summary>
        /// No apartment filter here; the per-apartment device query is in DispositivosNegocios.
        /// </summary>
        public List<PRT_DispositivoDTO> RetornaListaDispositivosPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_DispositivoDAO().RetornaListaDispositivosPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaListaDispositivosPorCliente");

                throw ex;
            }
        }

    }

}
