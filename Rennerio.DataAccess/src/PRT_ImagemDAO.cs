/*
 * Reads PRT_ImagemDTO records: the newest one by Codigo, batches by a list of codes, or one by
 * code. The two list methods catch exceptions, print the message to the debug output and return
 * null instead of throwing, so callers must handle null.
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
using System.Diagnostics;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_ImagemDAO : DominioDataAccess<PRT_ImagemDTO>
    {
        public PRT_ImagemDTO RetornaUltimaImagemCadastrada()
        {
            try
            {
                var session = this.ObterSessao;
                // Sorts by Codigo in descending order and takes one row, so the highest code wins.
                // For example, with codes 3, 7 and 5 it returns 7. An empty table gives null.
                var ret = session.QueryOver<PRT_ImagemDTO>().OrderBy(o => o.Codigo).Desc.Take(1).SingleOrDefault();
                FecharSessao();
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PRT_ImagemDTO> RetornaListaTemplatesFaciais(int[] pListaCodigo)
        {
            try
            {
                var session = this.ObterSessao;
                // IsIn becomes an SQL IN over the given codes. The null check becomes IS NOT NULL,
                // so images without ReconhecimentoFacial data are left out.
                var ret = session.QueryOver<PRT_ImagemDTO>().Where(w => w.Codigo.IsIn(pListaCodigo)).And(a => a.ReconhecimentoFacial != null).List().ToList();
                FecharSessao();
                return ret;
            }
            catch (Exception ex)
            {
                // On failure the message goes only to the debug output; FecharSessao is not
                // reached and the method falls through to return null.
                Debug.Print(ex.Message);
            }
            return null;
        }

        public List<PRT_ImagemDTO> RetornaListaPorListaCodigo(int[] pListaCodigo)
        {
            try
            {
                var session = this.ObterSessao;
                // Same IN filter as RetornaListaTemplatesFaciais, but without the
                // ReconhecimentoFacial condition.
                var ret = session.QueryOver<PRT_ImagemDTO>().Where(w => w.Codigo.IsIn(pListaCodigo)).List().ToList();
                FecharSessao();
                return ret;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Uses the LINQ provider instead of QueryOver and has no try block, so exceptions reach
        /// the caller directly. Returns null when no image has pCodigo.
        /// </summary>
        public PRT_ImagemDTO RetornaImagemPorCodigo(int pCodigo)
        {
            var session = this.ObterSessao;
            var ret = session.Query<PRT_ImagemDTO>().Where(w => w.Codigo == pCodigo).FirstOrDefault();
            this.FecharSessao();
            return ret;
        }
    }

}
