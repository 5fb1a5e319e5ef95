/*
 * Queries PRT_FuncionarioDTO rows for one client, either as lists or as counts. Each method
 * filters on CodigoCliente, and some also filter on NumeroApartamento, Funcao or a text search.
 * Each method gets the session from ObterSessao, runs one query on it and calls FecharSessao
 * before returning. Any exception is rethrown to the caller.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_FuncionarioDAO : DominioDataAccess<PRT_FuncionarioDTO>
    {
        /// <summary>
        /// Returns every row whose CodigoCliente and NumeroApartamento both equal the arguments.
        /// The result is an empty list, not null, when nothing matches.
        /// </summary>
        public List<PRT_FuncionarioDTO> RetornaListaPorClienteApartamento(Int32 pCodigoCliente, String pNumeroApartamento)
        {
            try
            {
                var session = this.ObterSessao;
                // The Where and And conditions are joined with SQL AND, so a row must match both
                // the client and the apartment number exactly.
                var ret = session.QueryOver<PRT_FuncionarioDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                               .And(a => a.NumeroApartamento == pNumeroApartamento).List().ToList();
                this.FecharSessao();
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every row for the client, whatever its apartment number.
        /// </summary>
        public List<PRT_FuncionarioDTO> RetornaListaPorCliente(Int32 pCodigoCliente)
        {
            try
            {
                var session = this.ObterSessao;
                var ret = session.QueryOver<PRT_FuncionarioDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                this.FecharSessao();
                return ret;
            }catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same filter as RetornaListaPorClienteApartamento, but gets the number of rows
        /// instead of the rows.
        /// </summary>
        public int RetornaQuantidadePorClienteApartamento(Int32 pCodigoCliente, String pNumeroApartamento)
        {
            try
            {
                var session = this.ObterSessao;
                // RowCount sends a COUNT query, so no entities are loaded; with no match the
                // result is 0.
                var ret = session.QueryOver<PRT_FuncionarioDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                               .And(a => a.NumeroApartamento == pNumeroApartamento).RowCount();
                this.FecharSessao();
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Counts all rows for the client, with no apartment filter.
        /// </summary>
        public int RetornaQuantidadePorCliente(int pCodigoCliente)
        {
            try
            {
                var session = this.ObterSessao;
                var ret = session.QueryOver<PRT_FuncionarioDTO>().Where(w => w.CodigoCliente == pCodigoCliente).RowCount();
                this.FecharSessao();
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// pUnidade is compared with NumeroApartamento, so this returns the same count as
        /// RetornaQuantidadePorClienteApartamento for the same arguments.
        /// </summary>
        public int RetornaQuantidadePorClienteUnidade(Int32 pCodigoCliente, String pUnidade)
        {
            try
            {
                var session = this.ObterSessao;
                var ret = session.QueryOver<PRT_FuncionarioDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                               .And(a => a.NumeroApartamento == pUnidade).RowCount();
                this.FecharSessao();
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one row whose client and Funcao both match exactly, or null when there is none.
        /// </summary>
        public PRT_FuncionarioDTO RetornaFuncionarioPorCodigoFuncao(int pCodigoCliente, String pFuncao)
        {
            try
            {
                var session = this.ObterSessao;
                // All matching rows are loaded before FirstOrDefault picks one. With no ordering,
                // the row chosen among several with the same Funcao depends on the database.
                var ret = session.QueryOver<PRT_FuncionarioDTO>().Where(w => w.CodigoCliente == pCodigoCliente 
                                                                            && w.Funcao == pFuncao).List()
                                                                            .FirstOrDefault();
                this.FecharSessao();
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Text search within one client. A row matches when pTexto appears anywhere in
        /// NumeroApartamento or anywhere in Nome.
        /// </summary>
        public List<PRT_FuncionarioDTO> RetornaListaPorTexto(Int32 pCodigoCliente, String pTexto)
        {
            try
            {
                var session = this.ObterSessao;
                // MatchMode.Anywhere wraps the text as %text% in a SQL LIKE. For example, "10"
                // matches apartment "101" and also any Nome that contains "10". The OR is grouped
                // inside the AND, so the client filter still applies to both branches.
                var ret = session.QueryOver<PRT_FuncionarioDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                               .And(a => a.NumeroApartamento.IsLike(pTexto, MatchMode.Anywhere) || a.Nome.IsLike(pTexto, MatchMode.Anywhere)).List().ToList();
                this.FecharSessao();
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
