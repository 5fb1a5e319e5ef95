/*
 * Returns the PRO_Int_DispositivosDTO rows registered for one client through the base class's
 * Sessao, or for every client when pCodigoCliente is zero or negative, rethrowing any query
 * failure.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_Int_DispositivosDAO : DataObject<PRO_Int_DispositivosDTO>
    {
        public List<PRO_Int_DispositivosDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_Int_DispositivosDTO));
                // Only positive codes filter by CodigoCliente; for example, 0 lists the whole
                // table.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_Int_DispositivosDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
