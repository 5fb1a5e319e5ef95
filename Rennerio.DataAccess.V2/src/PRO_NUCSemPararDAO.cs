/*
 * Lists PRO_NUCSemPararDTO rows through an NHibernate criteria query on the inherited Sessao, with
 * an optional client filter.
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
	public class PRO_NUCSemPararDAO : DataObject<PRO_NUCSemPararDTO>
    {
        #region PRO_NUCSemParar
        public List<PRO_NUCSemPararDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var query = Sessao.CreateCriteria(typeof(PRO_NUCSemPararDTO));

                // Only a positive code filters: a call with 12 returns rows whose CodigoCliente is
                // 12, while 0 or a negative value returns every row.
                if(pCodigoCliente > 0)
                {
                    query.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }

                return query.List<PRO_NUCSemPararDTO>().ToList();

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
