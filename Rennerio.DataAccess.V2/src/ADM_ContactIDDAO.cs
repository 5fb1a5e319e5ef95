/*
 * Fetches the ADM_ContactIDDTO row whose Codigo equals the given code through the base class's
 * Sessao, wrapping any query failure in a new Exception with the original as inner exception.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class ADM_ContactIDDAO : DataObject<ADM_ContactIDDTO>
    {
        public ADM_ContactIDDTO RetornaContactID(string pCodigo)
        {
            try
            {
                // SingleOrDefault returns null when no row matches.
                return Sessao.QueryOver<ADM_ContactIDDTO>().Where(w => w.Codigo == pCodigo).SingleOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception("Ocorreu um erro ao retornar a lista.", e);

            }
        }
    }
}
