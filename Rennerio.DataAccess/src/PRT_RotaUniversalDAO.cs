/*
 * Looks up PRT_RotaUniversalDTO records of a client with NHibernate QueryOver. One method returns
 * a single record by client code and route number, and the other returns every record of the
 * client. Each takes the session from ObterSessao, materializes the query with List, calls
 * FecharSessao and returns the result. Any exception is rethrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_RotaUniversalDAO : DominioDataAccess<PRT_RotaUniversalDTO>
    {
        #region Métodos

        /// <summary>
        /// Returns null when no row has this client and route number. If several rows match, List
        /// loads all of them and the first is returned; no ordering is applied, so which one comes
        /// first depends on the query.
        /// </summary>
        public PRT_RotaUniversalDTO RetornarPorClienteNumeroRota(int pCodigoCliente, int pNumeroRota)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                PRT_RotaUniversalDTO retorno = _Sessao.QueryOver<PRT_RotaUniversalDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.NumeroRota == pNumeroRota)
                    .List().FirstOrDefault();

                // The rows are already in memory from List before the session is closed.
                FecharSessao();

                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns an empty list, not null, when the client has no records.
        /// </summary>
        public List<PRT_RotaUniversalDTO> RetornarListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                List<PRT_RotaUniversalDTO> retorno = _Sessao.QueryOver<PRT_RotaUniversalDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();

                FecharSessao();

                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
