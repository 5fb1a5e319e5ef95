/*
 * Lists the PRO_LeitorFacialPlacaDTO rows registered for one client through the base class's
 * Sessao, or for all clients when the code is not positive, rethrowing any failure raised by the
 * query.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_LeitorFacialPlacaDAO : DataObject<PRO_LeitorFacialPlacaDTO>
    {
        public List<PRO_LeitorFacialPlacaDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_LeitorFacialPlacaDTO));
                // The CodigoCliente filter is added only for positive codes; for example, 0
                // returns every reader.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_LeitorFacialPlacaDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
