/*
 * Lists the PRO_ModuloGuaritaDTO equipment of one client through the base class's Sessao, or of
 * every client when pCodigoCliente is not positive, and rethrows any failure from the query.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess.V2
{
    public class PRO_ModuloGuaritaDAO : DataObject<PRO_ModuloGuaritaDTO>
    {
        public List<PRO_ModuloGuaritaDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var c = Sessao.CreateCriteria(typeof(PRO_ModuloGuaritaDTO));
                // Only a positive code adds the CodigoCliente restriction; otherwise all modules
                // are listed.
                if (pCodigoCliente > 0)
                {
                    c.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }
                return c.List<PRO_ModuloGuaritaDTO>().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
