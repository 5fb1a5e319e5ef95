/*
 * Returns the PRO_ControlID_FacialDTO equipment of one client through the base class's Sessao, or
 * all of it when pCodigoCliente is zero or negative, rethrowing any failure raised by the query.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_ControlID_FacialDAO : DataObject<PRO_ControlID_FacialDTO>
    {
        public List<PRO_ControlID_FacialDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_ControlID_FacialDTO));
                // Only positive codes restrict by CodigoCliente, so 0 returns every row.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_ControlID_FacialDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
