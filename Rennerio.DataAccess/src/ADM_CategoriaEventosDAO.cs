/*
 * Adds no members, so all access to ADM_CategoriaEventosDTO comes from DominioDataAccess.
 */
using Rennerio.DataAccess.Base;
using Rennerio.Classes;
using NHibernate;

namespace Rennerio.DataAccess
{
  public  class ADM_CategoriaEventosDAO:DominioDataAccess<ADM_CategoriaEventosDTO>
    {
    }
}
