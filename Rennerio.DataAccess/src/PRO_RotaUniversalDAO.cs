/*
 * Queries PRO_RotaUniversalDTO rows, either all rows of one client or those of one client with a
 * given route number. Each method opens a session through ObterSessao, reads the results into a
 * list and closes the session with FecharSessao before returning.
 */
using Rennerio.DataAccess.Base;
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRO_RotaUniversalDAO : DominioDataAccess<PRO_RotaUniversalDTO>
    {
        #region Retorna lista de rotas por cliente
        /// <summary>
        /// Retorna lista de rotas por cliente
        /// </summary>
        public List<PRO_RotaUniversalDTO> RetornaListaRotaPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;

                // Every route of the client is returned, in no guaranteed order, because the query
                // has no ordering.
                var l = sessao.QueryOver<PRO_RotaUniversalDTO>()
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
        
        #region Retorna lista de rotas por cliente e numero
        /// <summary>
        /// Retorna lista de rotas por cliente e numero
        /// </summary>
        public List<PRO_RotaUniversalDTO> RetornaListaRotaPorClienteNumero(int pCodigoCliente, int pNumero)
        {
            try
            {
                var sessao = ObterSessao;

                // Both conditions must hold. Example: client 7 and number 3 return only rows of
                // client 7 whose NumeroRota is 3. A list is returned, so if several rows share
                // that number they all come back.
                var l = sessao.QueryOver<PRO_RotaUniversalDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a=> a.NumeroRota == pNumero).List().ToList();

                FecharSessao();

                return l;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
