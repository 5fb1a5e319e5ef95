/*
 * Lists the PRO_FXODTO rows of one client through the base class's Sessao, or all rows when the
 * code is not positive, rethrowing any query failure.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_FXODAO : DataObject<PRO_FXODTO>
    {
        public List<PRO_FXODTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_FXODTO));
                // Skipping this filter for codes of 0 or less makes the criteria read the whole
                // table.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_FXODTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
