/*
 * Lists PRO_PABXDTO rows with an NHibernate criteria query on the inherited Sessao, optionally
 * limited to one client.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Criterion;
using System;
using System.Linq;
using System.Collections.Generic;

namespace Rennerio.DataAccess.V2
{
	#region DAO
	public class PRO_PABXDAO : DataObject<PRO_PABXDTO>
    {
        #region PRO_PABX
        public List<PRO_PABXDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var query = Sessao.CreateCriteria(typeof(PRO_PABXDTO));


                // The restriction is added only for codes above zero, so passing 0 returns all
                // rows and passing 7 returns those with CodigoCliente 7.
                if (pCodigoCliente > 0)
                {
                    query.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }


                return query.List<PRO_PABXDTO>().ToList();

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
