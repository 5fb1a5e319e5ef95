/*
 * Lists the PRO_Intelbras_FacialDTO rows for one client through the base class's Sessao, or every
 * row when the code is zero or negative, rethrowing any exception raised by the query.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_IntelbrasFacialDAO : DataObject<PRO_Intelbras_FacialDTO>
    {
        public List<PRO_Intelbras_FacialDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_Intelbras_FacialDTO));
                // Only positive codes restrict by CodigoCliente; 0 returns the readers of all
                // clients.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_Intelbras_FacialDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
