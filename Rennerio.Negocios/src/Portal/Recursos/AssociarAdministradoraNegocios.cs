/*
 * Links a client to an administrator in the portal. It lists every administrator, reads the
 * client's current association and saves a new or changed one. Reading and saving are separate
 * calls, and the save takes the DTO the caller prepared and discards the DAO's result. Every
 * method logs failures through GravarLogErro with its own name and rethrows them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Recursos;

namespace Rennerio.Negocios.Portal.Recursos
{
    public class AssociarAdministradoraNegocios : DominioNegocios<IAssociarAdministradoraView>
    {
        public AssociarAdministradoraNegocios(IAssociarAdministradoraView view) : base(view)
        {
            View = view;
        }

        /// <summary>
        /// Método responsável em retornar todas as administradoras
        /// </summary>
        /// <returns></returns>
        public List<PRT_AdministradorDTO> RetornaTodasAdministradoras()
        {
            try
            {
                // Returns the DAO's full list with no filtering by client.
                return new PRT_AdministradorDAO().RetornarTodos();
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro,
                    "RetornaTodasAdministradoras");
                throw erro;
            }
        }

        /// <summary>
        /// Método responsável em retornar a associação de adminitradora por codigo do cliente
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <returns></returns>
        public PTL_AssociaClienteAdministradorDTO RetornaAssociacaoAdministradoraPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                // The association is looked up by client code alone, and whatever the DAO returns
                // when none exists reaches the caller unchanged.
                return new PTL_AssociaClienteAdministradorDAO().RetornaAssociacaoAdministradoraPorCodigoCliente(
                    pCodigoCliente);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro,
                    "RetornaAssociacaoAdministradoraPorCodigoCliente");
                throw erro;
            }
        }

        /// <summary>
        /// Método responsável em gravar a associação de administradora ao cliente.
        /// </summary>
        /// <param name="pPTL_AssociaClienteAdministradorDTO"></param>
        /// <returns></returns>
        public bool GravarOuAtualizarAssociaAdministradoraAoCliente(PTL_AssociaClienteAdministradorDTO pPTL_AssociaClienteAdministradorDTO)
        {
            var vRetorno = false;

            try
            {
                // The DAO's returned object is ignored. The method reports only that the call
                // completed, since an exception is rethrown rather than turned into false.
                new PTL_AssociaClienteAdministradorDAO().GravarOuAtualizar(pPTL_AssociaClienteAdministradorDTO, "", false);
                vRetorno = true;
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro,
                    "GravarOuAtualizarAssociaAdministradoraAoCliente");
                throw erro;
            }
            return vRetorno;

        }
    }
}
