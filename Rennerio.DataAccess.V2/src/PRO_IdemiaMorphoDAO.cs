/*
 * Lists the PRO_IdemiaMorphoDTO equipment of one client through the base class's Sessao, or all
 * equipment when the code is not positive, and rethrows any failure from the query.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_IdemiaMorphoDAO : DataObject<PRO_IdemiaMorphoDTO>
    {
        public List<PRO_IdemiaMorphoDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_IdemiaMorphoDTO));
                // A code of 0 or less adds no CodigoCliente restriction, so every row is returned.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_IdemiaMorphoDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
