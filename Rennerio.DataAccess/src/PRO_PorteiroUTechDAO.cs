/*
 * Reads PRO_PorteiroUTechDTO rows for one client or for a set of clients. Both methods take a
 * session from the inherited ObterSessao and run one QueryOver. They read the results into a list,
 * call FecharSessao and return that list.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRO_PorteiroUTechDAO : DominioDataAccess<PRO_PorteiroUTechDTO>
    { 
        #region Retorna lista de porteiros por cliente
        /// <summary>
        /// Retorna lista de porteiros por cliente
        /// </summary>
        public List<PRO_PorteiroUTechDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;

                // The typed lambda filter returns only the rows whose CodigoCliente equals
                // pCodigoCliente; a client with none gives an empty list.
                var l = sessao.QueryOver<PRO_PorteiroUTechDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();

                FecharSessao();

                return l;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Retorna lista de porteiros por lista de codigo de cliente
        /// <summary>
        /// Retorna lista de porteiros por lista de codigo de cliente
        /// </summary>
        /// <param name="pListaCodigos">Lista de codigo de clientes</param>
        public List<PRO_PorteiroUTechDTO> RetornaListaDePorteirosPorListaCodigoCliente(int[] pListaCodigos)
        {
            try
            {
                var sessao = ObterSessao;

                // The int[] goes straight into Restrictions.In without a ToArray copy.
                // CodigoCliente is named by a string, so a renamed property only fails when the
                // query runs.
                List<PRO_PorteiroUTechDTO> lista = sessao.QueryOver<PRO_PorteiroUTechDTO>()
                    .Where(Restrictions.In("CodigoCliente", pListaCodigos))
                    .List().ToList();

                FecharSessao();

                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
