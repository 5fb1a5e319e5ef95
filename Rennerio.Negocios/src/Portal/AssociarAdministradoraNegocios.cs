/*
 * Business layer behind the view that links administrators to clients: each method creates a new
 * DAO, passes its arguments through and returns the DAO's result. A failure is written through
 * GravarLogErro, tagged with the product name, this class's name and the method name, and then
 * thrown again to the caller.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal;
using System;
using System.Collections.Generic;

namespace Rennerio.Negocios.Portal
{
    public class AssociarAdministradoraNegocios : DominioNegocios<IAssociarAdministradoraView>
    {

        public AssociarAdministradoraNegocios(IAssociarAdministradoraView view) : base(view)
        {
            this.View = view;
        }

        /// <summary>
        /// Two-step lookup: reads the user's client-administrator association rows, copies their
        /// CodigoCliente values into an int array, and fetches all those clients in a single DAO
        /// call. With no association rows an empty array is passed on, and codes repeated across
        /// rows are passed on as they are.
        /// </summary>
        public List<PRT_ClienteDTO> RetornaAssociacaoDeClientePorCodigoUsuario(int pCodigoUsuario)
        {
            try
            {
                List<PTL_AssociaClienteAdministradorDTO> list = new PTL_AssociaClienteAdministradorDAO().RetornaListaPorCodigoUsuario(pCodigoUsuario);
                List<PRT_ClienteDTO> listRetorno = null;
                List<int> listInt = new List<int>();
                foreach (var item in list)
                {
                    listInt.Add(item.CodigoCliente);
                }
                listRetorno = new PRT_ClienteDAO().RetornaListaClientePorCliente(listInt.ToArray());

                return listRetorno;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaAssociacaoDeClientePorCodigoUsuario");
                throw ex;
            }
        }

        /// <summary>
        /// Returns the single association record for the given client and user pair, straight from
        /// the DAO.
        /// </summary>
        public PTL_AssociaClienteAdministradorDTO RetornaAssociacaoAdministradoraPorCodigoUsuario(int pCodigoCliente, int pCodigoUsuario)
        {
            try
            {
                return new PTL_AssociaClienteAdministradorDAO().RetornaAssociacaoAdministradoraPorCodigoUsuario(pCodigoCliente, pCodigoUsuario);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaAssociacaoAdministradoraPorCodigoUsuario");
                throw ex;
            }
        }

        public PRT_ClienteDTO RetornaClientePorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_ClienteDAO().RetornaPorCodigoCliente(pCodigoCliente);                
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaClientePorCodigoCliente");
                throw ex;
            }
        }

    }
}
