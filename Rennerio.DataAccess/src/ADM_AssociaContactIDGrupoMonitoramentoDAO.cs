/*
 * Reads and bulk-deletes the associations between Contact ID records and monitoring groups for one
 * group code. It uses the session that the DominioDataAccess base gives through ObterSessao and
 * closes it with FecharSessao. The read returns a fully loaded list, and the delete is a single
 * HQL statement.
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
  public  class ADM_AssociaContactIDGrupoMonitoramentoDAO:DominioDataAccess<ADM_AssociaContactIDGrupoMonitoramentoDTO>
    {
      public List<ADM_AssociaContactIDGrupoMonitoramentoDTO> RetornaListaAssociadosPorCodigoGrupoMonitoramento(Int32 pCodigoGrupoMonitoramento)
      {
          try
          {
              ISession pSessao = ObterSessao;

              // Every row whose CodigoGrupoMonitoramento equals the argument is loaded into a new
              // list before the session closes. An unknown code gives an empty list.
              List<ADM_AssociaContactIDGrupoMonitoramentoDTO> ListaGrupoMonitoramento = pSessao.QueryOver<ADM_AssociaContactIDGrupoMonitoramentoDTO>()
                                                                                               .Where(w => w.CodigoGrupoMonitoramento == pCodigoGrupoMonitoramento)
                                                                                               .List().ToList();
              FecharSessao();

              return ListaGrupoMonitoramento;

          }
          catch (Exception ex)
          {
              throw ex;
          }
      }

      public void DeletaPorCodigoDeGrupoMonitoramento(Int32 pCodigoGrupoMonitoramento)
      {
          try
          {
              ISession pSessao = ObterSessao;
              // This is a bulk HQL delete against the mapped entity, with the group code bound to
              // the named parameter :pCodigoGrupoMonitoramento.
              String pHql = "DELETE FROM ADM_AssociaContactIDGrupoMonitoramentoDTO WHERE CodigoGrupoMonitoramento = :pCodigoGrupoMonitoramento";
              IQuery pQuery = pSessao.CreateQuery(pHql).SetParameter<Int32>("pCodigoGrupoMonitoramento", pCodigoGrupoMonitoramento);

              // The rows are removed in the database without being loaded, and the result is the
              // count of deleted rows.
              Int32 pResult = pQuery.ExecuteUpdate();
          }
          catch (Exception ex)
          {
              throw ex;
          }
          finally
          {
              // The finally block closes the session whether the delete succeeds or throws.
              FecharSessao();
          }
      }
    }
}
