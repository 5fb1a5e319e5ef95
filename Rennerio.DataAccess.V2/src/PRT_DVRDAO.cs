/*
 * Lists PRT_DVRDTO rows with an NHibernate criteria query on the inherited Sessao, optionally
 * restricted to one client.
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
	public class PRT_DVRDAO : DataObject<PRT_DVRDTO>
    {
        #region PRT_DVR
        public List<PRT_DVRDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var query = Sessao.CreateCriteria(typeof(PRT_DVRDTO));

                // Only codes above zero add the restriction: 8 returns rows whose CodigoCliente is
                // 8, and 0 returns every DVR row.
                if(pCodigoCliente > 0)
                {
                    query.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }

                return query.List<PRT_DVRDTO>().ToList();

            }
            catch (Exception e)
            {
                throw e;
            }
            
        }
        #endregion
	};
	#endregion
}
