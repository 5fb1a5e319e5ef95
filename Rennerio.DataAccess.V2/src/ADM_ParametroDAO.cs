/*
 * Reads the first ADM_ParametroDTO row, either through the session chosen by the default base
 * constructor or through a caller-supplied ISession.
 */
using Rennerio.DataAccess.V2.Base;
using Rennerio.Classes;
using NHibernate.Criterion;
using NHibernate;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class ADM_ParametroDAO : DataObject<ADM_ParametroDTO>
    {
        public ADM_ParametroDAO() : base()
        {

        }
        public ADM_ParametroDAO(ISession session): base(session)
        {

        }


        public ADM_ParametroDTO retornaPrimeiro()
        {
         // With no ordering, which row comes first is up to the database; the result is null on an
         // empty table.
         return Sessao.QueryOver<ADM_ParametroDTO>().Take(1).SingleOrDefault();
        }
    }
}
