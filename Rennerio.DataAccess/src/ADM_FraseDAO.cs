/*
 * Reads phrase records in three ways: every Descricao text, the Descricao texts of one Tipo, or
 * the full records of one Tipo. The two array methods open their own session from SessaoMaster and
 * dispose of it with using. The list method uses the shared session from the DominioDataAccess
 * base instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.DataAccess.Base;
using Rennerio.Classes;
using NHibernate;
using NHibernate.Linq;
using System.Diagnostics;

namespace Rennerio.DataAccess
{
  public  class ADM_FraseDAO:DominioDataAccess<ADM_FraseDTO>
    {
      public string[] RetornaFrases()
      {
        try
        {
            String[] pRetorno = null;

            // A separate session is opened from SessaoMaster here and disposed of at the end of
            // the using block, without going through ObterSessao or FecharSessao.
            using (ISession pSessao = SessaoMaster.OpenSession())
            {
                // The projection selects only the Descricao column, so the query returns strings
                // instead of entities.
                pRetorno = pSessao.QueryOver<ADM_FraseDTO>()
                    .Select(s => s.Descricao)
                    .List<String>().ToArray();

                pSessao.Clear();
            }

            return pRetorno;
        }
        catch (Exception ex)
        {
            // The error is printed to the debug output and the caller gets null instead of an
            // exception, so callers have to check for null as well as for an empty array.
            Debug.Print(ex.Message);
            return null;
        }
      }

      public string[] RetornaFrasesPorTipo(String pTipo)
      {
        try
        {
            String[] pRetorno = null;

            using (ISession pSessao = SessaoMaster.OpenSession())
            {
                pRetorno = pSessao.QueryOver<ADM_FraseDTO>()
                    .Where(r => r.Tipo == pTipo)
                    .Select(s => s.Descricao)
                    .List<String>().ToArray();

                pSessao.Clear();
            }

            return pRetorno;
        }
        catch (Exception ex)
        {
            Debug.Print(ex.Message);
            return null;
        }
      }

      public List<ADM_FraseDTO> RetornaListaPorFrasesTipo(String pTipo)
      {
        try
        {
            ISession pSessao = ObterSessao;
            // Unlike the array methods, this returns whole ADM_FraseDTO objects and lets
            // exceptions reach the caller.
            List<ADM_FraseDTO> pListaFrases = pSessao.QueryOver<ADM_FraseDTO>().Where(w => w.Tipo == pTipo).List().ToList();
            FecharSessao();

            return pListaFrases;
        }
        catch (Exception ex)
        {
            throw ex;
        }
      }
    }
}
