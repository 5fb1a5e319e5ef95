/*
 * Queries gate records by client, or by client plus gate code, using the base class session. Each
 * method builds its result before calling FecharSessao and rethrows any exception to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rennerio.Classes;

using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    public class PRT_PortoesDAO : DominioDataAccess<PRT_PortaoDTO>
    {
        #region Listagens

        /// <summary>
        /// Lists all gates whose CodigoCliente matches; no match yields an empty list.
        /// </summary>
        public List<PRT_PortaoDTO> RetornaListaPortoesPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var lista = sessao.QueryOver<PRT_PortaoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same filter as the single-record lookup below but returns a list, so duplicate
        /// client and code pairs come back as several entries instead of an error.
        /// </summary>
        public List<PRT_PortaoDTO> RetornaListaRotaPorClienteNumero(int pCodigoCliente, int pCodigo)
        {
            try
            {
                var sessao = ObterSessao;
                var lista = sessao.QueryOver<PRT_PortaoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.Codigo == pCodigo).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns null when no gate matches; more than one match makes SingleOrDefault throw, and
        /// that exception is rethrown.
        /// </summary>
        public PRT_PortaoDTO RetornaRotaPorClienteNumero(int pCodigoCliente, int pCodigo)
        {
            try
            {
                var sessao = ObterSessao;
                var lista = sessao.QueryOver<PRT_PortaoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.Codigo == pCodigo).SingleOrDefault();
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
