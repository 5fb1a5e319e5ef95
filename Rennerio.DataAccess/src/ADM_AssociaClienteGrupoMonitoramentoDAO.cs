/*
 * Reads and bulk-deletes the association rows between clients and monitoring groups for one group
 * code. Both methods get the session from the DominioDataAccess base through ObterSessao and
 * release it with FecharSessao. The read runs a QueryOver filter, and the delete sends one HQL
 * statement to the database.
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
  public  class ADM_AssociaClienteGrupoMonitoramentoDAO:DominioDataAccess<ADM_AssociaClienteGrupoMonitoramentoDTO>
    {
      public List<ADM_AssociaClienteGrupoMonitoramentoDTO> RetornaListaAssociadosPorCodigoGrupoMonitoramento(Int32 pCodigoGrupoMonitoramento)
      {
          try
          {
              ISession pSessao = ObterSessao;

              // The filter on CodigoGrupoMonitoramento runs in the database, and ToList loads
              // every match before FecharSessao runs. An unknown group code gives an empty list.
              List<ADM_AssociaClienteGrupoMonitoramentoDTO> ListaGrupoMonitoramento = pSessao.QueryOver<ADM_AssociaClienteGrupoMonitoramentoDTO>()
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
              // The HQL names the mapped entity rather than a table, and the group code is bound
              // as a named parameter instead of being put into the string.
              String pHql = "DELETE FROM ADM_AssociaClienteGrupoMonitoramentoDTO WHERE CodigoGrupoMonitoramento = :pCodigoGrupoMonitoramento";
              IQuery pQuery = pSessao.CreateQuery(pHql).SetParameter<Int32>("pCodigoGrupoMonitoramento", pCodigoGrupoMonitoramento);

              // ExecuteUpdate deletes the rows in the database without loading them and returns
              // how many were removed, which is zero when the group has no associations.
              Int32 pResult = pQuery.ExecuteUpdate();
              FecharSessao();
          }
          catch (Exception ex)
          {
              FecharSessao();
              throw ex;
          }
      }
    }
}
