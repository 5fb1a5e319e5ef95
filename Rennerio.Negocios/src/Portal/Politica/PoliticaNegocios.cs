/*
 * Supplies the policy view with two records: an apartment found by client code and apartment
 * number, and a client found by code. Each comes from a direct DAO call. On failure both methods
 * call GravarLogErro twice, first with the method name and then through the overload without it,
 * and then rethrow the exception.
 */
using System;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Politica;

namespace Rennerio.Negocios.Portal.Politica
{
    public class PoliticaNegocios : DominioNegocios<PoliticaView>
    {
        public PoliticaNegocios(PoliticaView view) : base(view)
        {
            View = view;
        }

        /// <summary>
        /// Método responsável em retornar apartamento por código do cliente e número do apartamento
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <param name="pNumeroApartamento"></param>
        /// <returns></returns> 
        public PRT_ApartamentoDTO RetornaApartamentoPorCodigoClienteNumeroApartamento(int pCodigoCliente,
            string pNumeroApartamento)
        {
            try
            {
                // The DAO result, including null when nothing matches, is passed back unchanged.
                return new PRT_ApartamentoDAO().RetornaApartamentoPorCodigoClienteNumeroApartamento(pCodigoCliente,
                    pNumeroApartamento);
            }
            catch (Exception erro)
            {
                // The first call names the method. The second call below uses the overload with no
                // method name, so each failure goes through GravarLogErro twice.
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro,
                    "RetornaApartamentoPorCodigoClienteNumeroApartamento");

                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro);
                throw erro;
            }
        }


        /// <summary>
        /// Método responsável em retonar o cliente
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns></returns>
        public PRT_ClienteDTO RetornarClientePorCodigo(int pCodigo)
        {
            try
            {
                // The client is read by code with no further checks on the returned object.
                return new PRT_ClienteDAO().RetornaPorCodigoCliente(pCodigo);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornarClientePorCodigo");

                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro);
                throw erro;
            }
        }
    }
}
