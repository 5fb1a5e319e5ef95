/*
 * Lists PRO_PlacaBravaDTO rows with an NHibernate criteria query on the inherited Sessao,
 * optionally restricted to one client.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Linq;
using System.Collections.Generic;

namespace Rennerio.DataAccess.V2
{
	#region DAO
	public class PRO_PlacaBravaDAO : DataObject<PRO_PlacaBravaDTO>
    {
        #region PRO_PlacaBravaDAO
        public List<PRO_PlacaBravaDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var query = Sessao.CreateCriteria(typeof(PRO_PlacaBravaDTO));

                // Codes of zero or below skip the filter and return every row; a code such as 3
                // keeps only rows with CodigoCliente 3.
                if(pCodigoCliente > 0)
                {
                    query.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }

                return query.List<PRO_PlacaBravaDTO>().ToList();

            }
            catch (Exception e)
            {
                throw e;
            }
            
        }
        #endregion
	}
	#endregion
}
