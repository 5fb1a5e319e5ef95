/*
 * Queries a client's PRT_AutorizadoDTO rows: it lists them by client or by client and apartment,
 * counts them with RowCount, searches by a substring of apartment number or name, and fetches a
 * single row by client and code. Each method takes the session from ObterSessao, runs one query
 * and calls FecharSessao before returning.
 */
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Criterion;

namespace Rennerio.DataAccess
{
    public class PRT_AutorizadoDAO : DominioDataAccess<PRT_AutorizadoDTO>
    {
        /// <summary>
        /// Uses exact equality on NumeroApartamento, unlike the substring match in
        /// RetornaListaPorTexto.
        /// </summary>
        public List<PRT_AutorizadoDTO> RetornaListaPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                ISession vSessao = ObterSessao;
                DateTime vDataTimeHoje = DateTime.Now;
                List<PRT_AutorizadoDTO> vLista = vSessao.QueryOver<PRT_AutorizadoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.NumeroApartamento == pNumeroApartamento).List().ToList();
                FecharSessao();
                return vLista;
            }
            catch (Exception e) { throw e; }
        }

        public List<PRT_AutorizadoDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession vSessao = ObterSessao;
                List<PRT_AutorizadoDTO> vLista = vSessao.QueryOver<PRT_AutorizadoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                FecharSessao();
                return vLista;
            }
            catch (Exception e) { throw e; }
        }

        public int RetornaQuantidadePorCliente(int pCodigoCliente)
        {
            try
            {
                ISession vSessao = ObterSessao;
                // Counts in the database without loading rows, and returns 0 for an unknown
                // client.
                int vQuantidade = vSessao.QueryOver<PRT_AutorizadoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).RowCount();
                FecharSessao();
                return vQuantidade;
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// pUnidade is compared with NumeroApartamento, the same column that
        /// RetornaListaPorClienteApartamento filters on.
        /// </summary>
        public int RetornaQuantidadePorClienteUnidade(int pCodigoCliente, string pUnidade)
        {
            try
            {
                ISession vSessao = ObterSessao;
                int vQuantidade = vSessao.QueryOver<PRT_AutorizadoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a=> a.NumeroApartamento == pUnidade).RowCount();
                FecharSessao();
                return vQuantidade;
            }
            catch (Exception e) { throw e; }
        }

        public List<PRT_AutorizadoDTO> RetornaListaPorTexto(int pCodigoCliente, string pTexto)
        {
            try
            {
                ISession vSessao = ObterSessao;
                // MatchMode.Anywhere makes a LIKE '%pTexto%' test, and the two tests are ORed. For
                // example, pTexto "10" returns rows with apartment "101" or with any name
                // containing "10", always within the client.
                List<PRT_AutorizadoDTO> vLista = vSessao.QueryOver<PRT_AutorizadoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).
                    And(a => a.NumeroApartamento.IsLike(pTexto, MatchMode.Anywhere) || a.Nome.IsLike(pTexto, MatchMode.Anywhere)).
                    List().ToList();
                FecharSessao();
                return vLista;
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Both client and code must match, so a code that belongs to another client returns null
        /// rather than that row.
        /// </summary>
        public PRT_AutorizadoDTO RetornaPorClienteECodigo(int pCodigoCliente, int pCodigoAutorizado)
        {
            try
            {
                ISession vSessao = ObterSessao;
                PRT_AutorizadoDTO vAutorizado = vSessao.QueryOver<PRT_AutorizadoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a=>a.Codigo == pCodigoAutorizado).List().FirstOrDefault();
                FecharSessao();
                return vAutorizado;
            }
            catch (Exception e) { throw e; }
        }
    }
}
