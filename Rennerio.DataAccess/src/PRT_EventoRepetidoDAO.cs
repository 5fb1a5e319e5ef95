/*
 * Typed data access for PRT_EventoRepetidoDTO; it adds nothing to what DominioDataAccess provides.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Rennerio.DataAccess.Base;
using Rennerio.Classes;
using System.Data.SqlClient;

namespace Rennerio.DataAccess
{
    public class PRT_EventoRepetidoDAO : DominioDataAccess<PRT_EventoRepetidoDTO>
    {

    }

}
