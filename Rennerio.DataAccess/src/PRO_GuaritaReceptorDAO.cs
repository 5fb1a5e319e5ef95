/*
 * Queries guard receiver records by client, by client and module, or by module, address and type.
 * Each method takes a session from ObterSessao, builds the result and calls FecharSessao before
 * returning.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRO_GuaritaReceptorDAO : DominioDataAccess<PRO_GuaritaReceptorDTO>
    {
        /// <summary>
        /// Returns every receiver that matches both the client code and the module code; if none
        /// match, the list is empty.
        /// </summary>
        public List<PRO_GuaritaReceptorDTO> RetornaListaReceptoresPorClienteModulo(int pCodigoCliente, int pCodigoModulo)
        {
            try
            {
                var sessao = ObterSessao;

                List<PRO_GuaritaReceptorDTO> listaRetorno = sessao.QueryOver<PRO_GuaritaReceptorDTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
                .And(a => a.CodigoModulo == pCodigoModulo)
                .List().ToList();

                FecharSessao();

                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PRO_GuaritaReceptorDTO> RetornaListaReceptoresPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;

                List<PRO_GuaritaReceptorDTO> listaRetorno = sessao.QueryOver<PRO_GuaritaReceptorDTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
                .List().ToList();

                FecharSessao();

                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Filters by module and exact address in the database, then picks in memory the first row
        /// whose Tipo contains tipo; returns null when no row qualifies.
        /// </summary>
        public PRO_GuaritaReceptorDTO RetornaReceptoresPorEnderecoTipo(int codigoModulo, string endereco, string tipo)
        {
            try
            {
                var sessao = ObterSessao;
                // string.Contains is ordinal and case-sensitive, so "SOCIAL" does not match a Tipo
                // of "social". When several rows qualify, the one picked depends on the unsorted
                // order the database returns.
                PRO_GuaritaReceptorDTO listaRetorno = sessao.QueryOver<PRO_GuaritaReceptorDTO>()
                .Where(w => w.CodigoModulo == codigoModulo)
                .And(w => w.Endereco == endereco)
                .List()
                .FirstOrDefault(f => f.Tipo.Contains(tipo));

                FecharSessao();

                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
