/*
 * Reads Intelbras facial device records for one client or for several clients at once. Each method
 * takes a session from ObterSessao and calls FecharSessao both after a successful query and before
 * rethrowing a failure.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRO_Intelbras_FacialDAO : DominioDataAccess<PRO_Intelbras_FacialDTO>
    {
        public List<PRO_Intelbras_FacialDTO> RetornaListaIntelbrasPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;

                List<PRO_Intelbras_FacialDTO> listaRetorno = sessao.QueryOver<PRO_Intelbras_FacialDTO>()
                .Where(w => w.CodigoCliente == pCodigoCliente)
                .List().ToList();

                FecharSessao();

                return listaRetorno;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        /// <summary>
        /// Matches rows whose CodigoCliente equals any code in pListaCodigos through an SQL IN
        /// list. The property is named by a string, so it has to follow any rename of the DTO
        /// property.
        /// </summary>
        public List<PRO_Intelbras_FacialDTO> RetornaListaDeFaciaisPorListaCodigoCliente(int[] pListaCodigos)
        {
            try
            {
                var sessao = ObterSessao;

                List<PRO_Intelbras_FacialDTO> listaRetorno = sessao.QueryOver<PRO_Intelbras_FacialDTO>()
                .Where(Restrictions.In("CodigoCliente", pListaCodigos)).List().ToList();

                FecharSessao();

                return listaRetorno;
            }
            catch (Exception ex)
            {

                FecharSessao();
                throw ex;
            }
        }
    }
}
