/*
 * Returns the PRO_CentralDeIncendioDTO rows of one client through the base class's Sessao, or of
 * all clients when pCodigoCliente is zero or negative, rethrowing any error from the query.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_CentralDeIncendioDAO : DataObject<PRO_CentralDeIncendioDTO>
    {
        public List<PRO_CentralDeIncendioDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_CentralDeIncendioDTO));
                // A code of 0 or less adds no restriction, so the result spans every client.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_CentralDeIncendioDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
