/*
 * Lists the PRO_Int_PorteiroDTO rows of one client through the base class's Sessao, or every row
 * when the code is zero or negative, and rethrows any exception from the query.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_Int_PorteiroDAO : DataObject<PRO_Int_PorteiroDTO>
    {
        public List<PRO_Int_PorteiroDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_Int_PorteiroDTO));
                // Without a positive code the criteria carries no restriction and reads all
                // clients.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_Int_PorteiroDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
