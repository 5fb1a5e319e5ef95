/*
 * Returns the PRO_FiltroDeLinhaDTO rows for one client through the base class's Sessao, or every
 * row when pCodigoCliente is zero or negative, and rethrows any query failure.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_FiltroDeLinhaDAO : DataObject<PRO_FiltroDeLinhaDTO>
    {
        public List<PRO_FiltroDeLinhaDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_FiltroDeLinhaDTO));
                // With a code of 0 or below no CodigoCliente restriction is added, so all clients'
                // rows come back.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_FiltroDeLinhaDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
