/*
 * Looks up a client's residents by client code, optionally narrowed by unit, type or a search
 * text, and returns either the matching rows or just their count. Each method asks the inherited
 * data-access base for a session via ObterSessao, runs one QueryOver query, materialises the
 * result, calls FecharSessao and returns. Callers therefore get plain lists or integers that no
 * longer depend on the session.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Rennerio.Classes;

using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Criterion;

namespace Rennerio.DataAccess
{
    /// <summary>
    /// Inherits ObterSessao and FecharSessao from DominioDataAccess, typed to PRT_ResidenteDTO;
    /// every query here runs against that entity.
    /// </summary>
    public class PRT_ResidenteDAO : DominioDataAccess<PRT_ResidenteDTO>
    {
        #region Listágens

        /// <summary>
        /// Returns an empty list, not null, when the unit has no residents; no ordering is
        /// requested, so row order is whatever the database yields.
        /// </summary>
        public List<PRT_ResidenteDTO> RetornaListaPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                var sessao = ObterSessao;
                // Unit numbers are strings compared exactly, so "12" and "012" are different
                // units.
                var lista = sessao.QueryOver<PRT_ResidenteDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.NumeroApartamento == pNumeroApartamento).List().ToList();
                // The list was already filled by ToList, so closing the session here leaves the
                // returned objects populated.
                this.FecharSessao();

                return lista;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// RowCount issues a COUNT query, avoiding loading residents just to count them.
        /// </summary>
        public int RetornaQuantidadePorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                var sessao = ObterSessao;
                // The count is zero when no resident matches, for example an unknown client or
                // unit.
                int lista = sessao.QueryOver<PRT_ResidenteDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.NumeroApartamento == pNumeroApartamento).RowCount();
                this.FecharSessao();

                return lista;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns every resident of the client with no ordering and no further filter.
        /// </summary>
        public List<PRT_ResidenteDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var lista = sessao.QueryOver<PRT_ResidenteDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Use this when only residents with a photo reference are needed.
        /// </summary>
        public List<PRT_ResidenteDTO> RetornaListaPorClienteComImagem(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                // Only residents whose CodigoImagem is positive, so zero or negative means no
                // photo.
                var lista = sessao.QueryOver<PRT_ResidenteDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a=> a.CodigoImagem>0).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Counts all residents of the client regardless of unit or type, in a single COUNT query.
        /// </summary>
        public int RetornaQuantidadePorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;
                var lista = sessao.QueryOver<PRT_ResidenteDTO>().Where(w => w.CodigoCliente == pCodigoCliente).RowCount();
                this.FecharSessao();
                return lista;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Same query as RetornaQuantidadePorClienteApartamento under another name.
        /// </summary>
        public int RetornaQuantidadePorClienteUnidade(int pCodigoCliente, string pUnidade)
        {
            try
            {
                var sessao = ObterSessao;
                // The unit is compared exactly, as in the apartment lookup.
                int lista = sessao.QueryOver<PRT_ResidenteDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a=>a.NumeroApartamento==pUnidade).RowCount();
                this.FecharSessao();
                return lista;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both client and Tipo must match; Tipo is compared as an exact string.
        /// </summary>
        public List<PRT_ResidenteDTO> RetornaListaPorCodigoClienteTipo(int pCodigoCliente, string pTipo)
        {
            try
            {
                var sessao = ObterSessao;
                // Writing both conditions with && inside one Where produces the same AND filter as
                // chaining And.
                var lista = sessao.QueryOver<PRT_ResidenteDTO>().Where(w => w.CodigoCliente == pCodigoCliente && w.Tipo == pTipo).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        public List<PRT_ResidenteDTO> RetornaListaPorTexto(int pCodigoCliente, string pTexto)
        {
            try
            {
                // The search looks at two fields, unit number and name, and a resident is returned
                // if either contains the text.
                var sessao = ObterSessao;
                // MatchMode.Anywhere wraps the text in wildcards, so an empty pTexto matches every
                // resident of the client; any wildcard characters in pTexto are passed through to
                // LIKE.
                var lista = sessao.QueryOver<PRT_ResidenteDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.NumeroApartamento.IsLike(pTexto, MatchMode.Anywhere) || a.Nome.IsLike(pTexto, MatchMode.Anywhere)).List().ToList();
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
