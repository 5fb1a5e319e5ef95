/*
 * Loads PRT_TemplateMaoDTO records of one person within a client with NHibernate QueryOver, either
 * all of them or only those whose Tipo equals a given value. Each overload takes the session from
 * ObterSessao, materializes the list, calls FecharSessao and returns the list. Exceptions are
 * rethrown.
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
    public class PRT_TemplateMaoDAO : DominioDataAccess<PRT_TemplateMaoDTO>
    {
        #region Métodos

        /// <summary>
        /// Filters on client and CodigoPessoa only, so records of every Tipo are returned.
        /// </summary>
        public List<PRT_TemplateMaoDTO> RetornaListaTemplatePorPessoa(int pCodigoCliente, int pCodigoPessoa)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                var lista = _Sessao.QueryOver<PRT_TemplateMaoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.CodigoPessoa == pCodigoPessoa)
                    .List().ToList();

                FecharSessao();

                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// pLado is compared with the Tipo property, which is the only filter added to the other
        /// overload. An empty list means no record has that value.
        /// </summary>
        public List<PRT_TemplateMaoDTO> RetornaListaTemplatePorPessoa(int pCodigoCliente, string pLado, int pCodigoPessoa)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                var lista = _Sessao.QueryOver<PRT_TemplateMaoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.CodigoPessoa == pCodigoPessoa)
                    .And(a => a.Tipo == pLado)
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
