/*
 * Adds no members, so ADM_GrupoMonitoramentoDTO is read and written only through
 * DominioDataAccess.
 */
using NHibernate.Criterion;
using Rennerio.Classes;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Transform;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
  public  class ADM_GrupoMonitoramentoDAO:DominioDataAccess<ADM_GrupoMonitoramentoDTO>
    {
    }
}
