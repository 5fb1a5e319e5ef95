/*
 * Returns the block history records whose DataCadastro lies in a given range, querying through the
 * base class session and closing it before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using Rennerio.Classes;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Transform;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
  public  class ADM_HistoricoBloqueioDAO:DominioDataAccess<ADM_HistoricoBloqueioDTO>
    {
      public List<ADM_HistoricoBloqueioDTO> retornaHistoricoPorData(DateTime inicio, DateTime fim)
      {

          try
          {
              ISession pSessao = ObterSessao;
              // Both bounds are inclusive, and fim keeps its time of day. If fim is midnight of
              // some day, a record stamped at ten that morning is left out.
              List<ADM_HistoricoBloqueioDTO> pRetorno = pSessao.QueryOver<ADM_HistoricoBloqueioDTO>()
                                                               .And(w => w.DataCadastro >= inicio)
                                                               .And(a => a.DataCadastro <= fim)
                                                               .List().ToList();
              FecharSessao();

              return pRetorno;
          }
          catch (Exception ex)
          {
              throw ex;
          }
      }
    }
}
