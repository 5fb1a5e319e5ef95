/*
 * Returns the PRO_IntelbrasLPRDTO equipment of one client through the base class's Sessao, or
 * every row when pCodigoCliente is zero or negative, and rethrows any query failure.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_IntelbrasLPRDAO : DataObject<PRO_IntelbrasLPRDTO>
    {
        public List<PRO_IntelbrasLPRDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_IntelbrasLPRDTO));
                // With a code of 0 or less no restriction is added, so the whole table is
                // returned.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_IntelbrasLPRDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
