/*
 * Lists the PRO_AlphaLPRDTO equipment of one client through the base class's Sessao, or of all
 * clients when the code is not positive, and rethrows any query failure.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_AlphaLPRDAO : DataObject<PRO_AlphaLPRDTO>
    {
        public List<PRO_AlphaLPRDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_AlphaLPRDTO));
                // A code of 0 or below leaves the criteria unfiltered, so the whole table is
                // returned.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_AlphaLPRDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
