/*
 * Returns the PRO_MirDTO rows of one client through the base class's Sessao, or all rows when the
 * code is zero or negative, and rethrows any query failure.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_MirDAO : DataObject<PRO_MirDTO>
    {
        public List<PRO_MirDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_MirDTO));
                // A code of 0 or below leaves the criteria unrestricted, so every row comes back.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_MirDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
