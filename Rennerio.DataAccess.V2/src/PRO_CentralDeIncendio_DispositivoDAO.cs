/*
 * Lists the PRO_CentralIncendio_DispositivoDTO device rows for one client through the base class's
 * Sessao, or for every client when the code is zero or negative, and rethrows any failure from the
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
    public class PRO_CentralDeIncendio_DispositivoDAO : DataObject<PRO_CentralIncendio_DispositivoDTO>
    {
        public List<PRO_CentralIncendio_DispositivoDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_CentralIncendio_DispositivoDTO));
                // The CodigoCliente filter applies only to positive codes; for example, -1 lists
                // the whole table.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_CentralIncendio_DispositivoDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
