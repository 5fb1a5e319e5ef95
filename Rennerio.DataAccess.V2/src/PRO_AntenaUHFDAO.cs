/*
 * Returns the PRO_AntenaUHFDTO equipment rows for one client through the base class's Sessao, or
 * every row when the code is not positive, and rethrows any query failure.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_AntenaUHFDAO : DataObject<PRO_AntenaUHFDTO>
    {
        public List<PRO_AntenaUHFDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_AntenaUHFDTO));
                // Only a positive pCodigoCliente adds the CodigoCliente filter; for example, 0
                // lists all antennas.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_AntenaUHFDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
