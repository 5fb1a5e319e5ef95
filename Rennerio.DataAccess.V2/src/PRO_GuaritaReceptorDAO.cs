/*
 * Lists the PRO_GuaritaReceptorDTO equipment registered for one client through the base class's
 * Sessao, or for all clients when the code is zero or negative, and rethrows any query failure.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_GuaritaReceptorDAO : DataObject<PRO_GuaritaReceptorDTO>
    {
        public List<PRO_GuaritaReceptorDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_GuaritaReceptorDTO));
                // The CodigoCliente restriction is added only for positive codes; 0 lists every
                // receiver.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_GuaritaReceptorDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
