/*
 * Returns the NomeFantasia of the PRT_ClienteDTO whose Codigo equals the argument, querying the
 * inherited Sessao; the ISession constructor hands an existing session to the base class.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using System;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRT_ClienteDAO : DataObject<PRT_ClienteDTO>
    {
		public PRT_ClienteDAO() { }
        public PRT_ClienteDAO(ISession session) : base(session) { }

        public String RetornaNomeCliente(int pCodig)
        {
            try
            {
                return Sessao.QueryOver<PRT_ClienteDTO>().Where(w => w.Codigo == pCodig).SingleOrDefault().NomeFantasia;
            }

            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
