/*
 * Returns the dashboard e-mail records of one client, querying through the base class session and
 * closing it before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.DataAccess.Base;
using Rennerio.Classes;
using NHibernate;

namespace Rennerio.DataAccess
{
  public  class ADM_EmailDashboardDAO:DominioDataAccess<ADM_EmailDashboardDTO>
    {
      public List<ADM_EmailDashboardDTO> RetornaListaPorCliente(Int32 pCodigoCliente)
      {
          try
          {
              ISession pSessao = ObterSessao;
              // The query filters on CodigoCliente and loads the matching rows into a list. A
              // client without entries gives an empty list.
              List <ADM_EmailDashboardDTO> pListaDto = pSessao.QueryOver<ADM_EmailDashboardDTO>().Where(w=>w.CodigoCliente == pCodigoCliente).List().ToList();
              FecharSessao();
              return pListaDto;
          }
          catch (Exception ex)
          {
              throw ex;
          }
      }
    }
}
