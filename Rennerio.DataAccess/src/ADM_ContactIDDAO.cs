/*
 * Reads Contact ID records, either all of them or only those whose codes appear in a given array.
 * Each query uses the base class session, which is closed after the query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.DataAccess.Base;
using Rennerio.Classes;
using NHibernate;
using NHibernate.Criterion;

namespace Rennerio.DataAccess
{
    public class ADM_ContactIDDAO : DominioDataAccess<ADM_ContactIDDTO>
    {
        public List<ADM_ContactIDDTO> RetornaListaPorArrayContactID(String[] pListaContactID)
        {
            try
            {
                ISession pSessao = ObterSessao;

                // IsIn turns the array into an SQL IN clause on Codigo, so only the listed codes
                // come back. Codes with no row are skipped, and a code repeated in the array does
                // not repeat its result.
                List<ADM_ContactIDDTO> pLista = pSessao.QueryOver<ADM_ContactIDDTO>()
                    .Where(w => w.Codigo.IsIn(pListaContactID))
                    .List()
                    .ToList();

                FecharSessao();
                return pLista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<ADM_ContactIDDTO> RetornaListaContactID()
        {
            try
            {
                ISession pSessao = ObterSessao;

                // This query has no filter and returns every Contact ID record.
                List<ADM_ContactIDDTO> pLista = pSessao.QueryOver<ADM_ContactIDDTO>().List().ToList();
                FecharSessao();
                return pLista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
