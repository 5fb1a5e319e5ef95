/*
 * Returns the PRO_Int_Remote_MipDTO equipment of one client through the base class's Sessao, or
 * all of it when pCodigoCliente is not positive, and rethrows any failure raised by the query.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_Int_Remote_MipDAO : DataObject<PRO_Int_Remote_MipDTO>
    {
        public List<PRO_Int_Remote_MipDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_Int_Remote_MipDTO));
                // A code of 0 or below skips the CodigoCliente filter, so the full table is
                // listed.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_Int_Remote_MipDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
