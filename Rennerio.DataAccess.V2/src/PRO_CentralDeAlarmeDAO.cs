/*
 * Lists the PRO_CentralDeAlarmeDTO rows registered for one client through the base class's Sessao,
 * or for all clients when the code is zero or negative, rethrowing any query failure.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_CentralDeAlarmeDAO : DataObject<PRO_CentralDeAlarmeDTO>
    {
        public List<PRO_CentralDeAlarmeDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_CentralDeAlarmeDTO));
                // Without a positive code the CodigoCliente restriction is skipped and every row
                // in the table is returned.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_CentralDeAlarmeDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
