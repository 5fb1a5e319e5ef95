/*
 * Declares an internal class with no members, so it provides no queries.
 */
using Rennerio.Classes;

using Rennerio.DataAccess.Base;

using NHibernate.Linq;

namespace Rennerio.DataAccess
{
    class PRT_RelatorioUnidadesDAO
    {
    }
}
