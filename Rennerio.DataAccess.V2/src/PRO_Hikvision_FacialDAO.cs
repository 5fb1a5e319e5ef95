/*
 * Returns the PRO_Hikvision_FacialDTO rows of one client through the base class's Sessao, or every
 * row when pCodigoCliente is zero or negative, rethrowing any exception raised by the query.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_Hikvision_FacialDAO : DataObject<PRO_Hikvision_FacialDTO>
    {
        public List<PRO_Hikvision_FacialDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_Hikvision_FacialDTO));
                // Only a positive code narrows the criteria to one client; otherwise the whole
                // table is listed.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_Hikvision_FacialDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
