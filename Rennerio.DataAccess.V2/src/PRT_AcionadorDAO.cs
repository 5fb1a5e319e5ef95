/*
 * Returns every PRT_AcionadorDTO with the given CodigoCliente via QueryOver on the inherited
 * Sessao; the ISession constructor hands an existing session to the base class.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRT_AcionadorDAO : DataObject<PRT_AcionadorDTO>
    {
        public PRT_AcionadorDAO()
        {
        }

        public PRT_AcionadorDAO(ISession session)
            : base(session)
        {
        }

        public List<PRT_AcionadorDTO> retornaTodosPorCodigoCliente(int codigoCliente)
        {
            // Nothing is caught here, so query errors reach the caller unwrapped.
            var query = Sessao
                .QueryOver<PRT_AcionadorDTO>()
                .Where(w => w.CodigoCliente == codigoCliente);

            return query.List().ToList();
        }
    }
}
