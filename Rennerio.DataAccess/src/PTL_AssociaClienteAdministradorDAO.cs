/*
 * Reads the associations between clients and administrator users, by client, by user, or by both.
 * Each method opens a session through ObterSessao, runs one QueryOver query, and closes the
 * session with FecharSessao. The catch blocks close it too and then rethrow the exception.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PTL_AssociaClienteAdministradorDAO : DominioDataAccess<PTL_AssociaClienteAdministradorDTO> 
    {
        /// <summary>
        /// When a client has several associations, only the first row the database returns is used.
        /// The result is null when the client has none.
        /// </summary>
        public PTL_AssociaClienteAdministradorDTO RetornaAssociacaoAdministradoraPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var retorno = sessao.QueryOver<PTL_AssociaClienteAdministradorDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente).List().FirstOrDefault<PTL_AssociaClienteAdministradorDTO>();

                FecharSessao();
                return retorno;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }
        /// <summary>
        /// Lists every client association of one user, or returns an empty list when there are
        /// none.
        /// </summary>
        public List<PTL_AssociaClienteAdministradorDTO> RetornaListaPorCodigoUsuario(int pCodigoUsuario)
        {
            try
            {
                var sessao = ObterSessao;
                var retorno = sessao.QueryOver<PTL_AssociaClienteAdministradorDTO>()
                    .Where(w => w.CodigoUsuario == pCodigoUsuario).List().ToList();

                FecharSessao();
                return retorno;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }
        /// <summary>
        /// Both the client and the user must match, so a non-null result means the user is linked
        /// to that client.
        /// </summary>
        public PTL_AssociaClienteAdministradorDTO RetornaAssociacaoAdministradoraPorCodigoUsuario(int pCodigoCliente, int pCodigoUsuario)
        {
            try
            {
                var sessao = ObterSessao;
                var retorno = sessao.QueryOver<PTL_AssociaClienteAdministradorDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.CodigoUsuario == pCodigoUsuario).List().FirstOrDefault<PTL_AssociaClienteAdministradorDTO>();

                FecharSessao();

                return retorno;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }
    }
}
