/*
 * Reads productivity figures by year and month, either for one user or for all users. It uses
 * QueryOver queries that run before the inherited FecharSessao is called.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Rennerio.Classes;
using NHibernate;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    public class BI_ProdutividadeDAO : DominioDataAccess<BI_ProdutividadeDTO>
    {
        /// <summary>
        /// Loads every row that matches the user, year and month and keeps the first, returning
        /// null when none match. No ordering is set, so when several rows match, database order
        /// decides which one comes first.
        /// </summary>
        public BI_ProdutividadeDTO RetornaProdutividade(string pNomeUsuario, int pAno, int pMes)
        {
            try
            {
                ISession sessao = this.ObterSessao;
                BI_ProdutividadeDTO retorno = sessao.QueryOver<BI_ProdutividadeDTO>()
                                                       .Where(w => w.NomeUsuario == pNomeUsuario)
                                                       .And(a => a.Ano == pAno)
                                                       .And(a => a.Mes == pMes)
                                                       .List().FirstOrDefault();
                this.FecharSessao();
                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every user's row for that year and month, or an empty list when none were
        /// recorded.
        /// </summary>
        public List<BI_ProdutividadeDTO> RetornaListaProdutividade(int pAno, int pMes)
        {
            try
            {
                ISession sessao = this.ObterSessao;
                List<BI_ProdutividadeDTO> retorno = sessao.QueryOver<BI_ProdutividadeDTO>()
                                                       .Where(a => a.Ano == pAno)
                                                       .And(a => a.Mes == pMes)
                                                       .List().ToList();
                this.FecharSessao();
                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
