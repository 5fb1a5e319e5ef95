/*
 * Looks up service-provider records by client, comparing the client code as text against the
 * CodigosCliente column.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rennerio.Classes;

using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    public class PRT_PrestadoresDAO : DominioDataAccess<PRT_PrestadoresDTO>
    {
        #region Listagens

        /// <summary>
        /// Converts the integer to its decimal text, so 42 is compared as "42"; a stored value
        /// matches only if it equals that text exactly.
        /// </summary>
        public List<PRT_PrestadoresDTO> RetornaListaPrestadorPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var lista = sessao.QueryOver<PRT_PrestadoresDTO>().Where(w => w.CodigosCliente == pCodigoCliente.ToString()).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Passes the string through unchanged, so any spacing or leading zeros in the argument
        /// must match the stored value exactly.
        /// </summary>
        public List<PRT_PrestadoresDTO> RetornaListaPrestadorPorCliente(string pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var lista = sessao.QueryOver<PRT_PrestadoresDTO>().Where(w => w.CodigosCliente == pCodigoCliente).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
