/*
 * Business layer for the devices report: a client's devices can be fetched for one apartment or
 * for the whole client, each through a new PRT_DispositivoDAO. Failures are logged under the
 * calling method's name and rethrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Relatorio;
using System;
using System.Collections.Generic;

namespace Rennerio.Negocios.Portal.Relatorio
{
    public class DispositivosNegocios : DominioNegocios<IDispositivosView>
    {
        public DispositivosNegocios(IDispositivosView view) : base(view)
        {
            this.View = view;
        }

        /// <summary>
        /// The apartment number goes to the DAO's client-plus-apartment query as the string it was
        /// given.
        /// </summary>
        public List<PRT_DispositivoDTO> RetornaListaDispositivosPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                return new PRT_DispositivoDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaListaDispositivosPorClienteApartamento");
                throw ex;
            }
        }

        /// <summary>
        /// Client-wide query through the DAO's separate RetornaListaDispositivosPorCliente method.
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
