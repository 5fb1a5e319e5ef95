/*
 * Lists PRO_PlacaDTO rows via an NHibernate criteria query on the inherited Sessao, optionally
 * filtered by client code.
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
	public class PRO_PlacaDAO : DataObject<PRO_PlacaDTO>
    {
        #region PRO_Placa
        public List<PRO_PlacaDTO> RetornarEquipamento(int pCodigoCliente)
        {
            try
            {
                var query = Sessao.CreateCriteria(typeof(PRO_PlacaDTO));


                // The filter applies only when the code is positive: 0 yields all rows, while 9
                // yields those whose CodigoCliente is 9.
                if (pCodigoCliente > 0)
                {
                    query.Add(Restrictions.Eq("CodigoCliente", pCodigoCliente));
                }

                return query.List<PRO_PlacaDTO>().ToList();
                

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
