/*
 * Reads PRT_AcionadorDTO rows for one client, for one client limited by an app flag, or for a list
 * of codes. Each method takes a session from ObterSessao, reads the rows into memory, calls
 * FecharSessao and returns the list. The two app-flag methods apply their flag in memory, not in
 * the database query.
 */
using Rennerio.DataAccess.Base;
using Rennerio.Classes;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_AcionadorDAO : DominioDataAccess<PRT_AcionadorDTO>
    {
        #region Retorna lista de acionadores por cliente
        /// <summary>
        /// Retorna lista de acionadores por cliente
        /// </summary>
        public List<PRT_AcionadorDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;

                // Returns all of the client's rows, whatever their app flags.
                var l = sessao.QueryOver<PRT_AcionadorDTO>()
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


        #region Retorna lista de moradores por cliente
        /// <summary>
        /// Retorna lista de moradores por cliente
        /// </summary>
        public List<PRT_AcionadorDTO> RetornaListaMoradorPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;

                // The database returns every row of the client. LINQ to Objects then keeps those
                // whose HabilitaApp is true, so the whole client set is loaded even when few rows
                // qualify.
                var l = sessao.QueryOver<PRT_AcionadorDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente).List().Where(w => w.HabilitaApp).ToList();

                FecharSessao();

                return l;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Retorna lista de visitantes por cliente
        /// <summary>
        /// Retorna lista de visitantes por cliente
        /// </summary>
        public List<PRT_AcionadorDTO> RetornaListaVisitantePorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;

                // This works like RetornaListaMoradorPorCliente but keeps rows whose
                // HabilitaAppVisitante is true; a row with both flags set appears in both lists.
                var l = sessao.QueryOver<PRT_AcionadorDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente).List().Where(w => w.HabilitaAppVisitante).ToList();

                FecharSessao();

                return l;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Retorna lista de acionadores por lista de codigo
        /// <summary>
        /// Retorna lista de acionadores por lista de codigo
        /// </summary>
        /// <param name="pCodigo">Lista de codigo de acionadores</param>
        public List<PRT_AcionadorDTO> RetornaListaAcionadoresPorListaCodigo(int[] pCodigo)
        {
            try
            {
                var sessao = ObterSessao;

                // Codes are matched by IN on the string-named Codigo property; a code listed twice
                // still returns its row once.
                var lista = sessao.QueryOver<PRT_AcionadorDTO>()
                    .Where(Restrictions.In("Codigo", pCodigo))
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
