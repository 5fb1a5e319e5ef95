/*
 * Gives ADM_ParametroDTO the generic BaseRepository operations over the given session and adds
 * none of its own.
 */
using Rennerio.Classes;
using NHibernate;

namespace Rennerio.API.Repository
{
    public class ADM_ParametroRepository : BaseRepository<ADM_ParametroDTO>
    {
        public ADM_ParametroRepository(ISession session) : base(session)
        {
        }


    }
}
